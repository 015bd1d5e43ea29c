// Stand-in for TextMesh Pro's UI text (TMPro): holds the text that a panel shows.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text;
    }
}
