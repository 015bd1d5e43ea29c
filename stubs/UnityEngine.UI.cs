// Stand-in for Unity's UI components (UnityEngine.UI, UnityEngine.EventSystems) that src/ calls:
// plain state, nothing is drawn. A click is the start's call of a Listeners handler.
namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Button : UnityEngine.EventSystems.UIBehaviour
    {
    }

    public class Toggle : UnityEngine.EventSystems.UIBehaviour
    {
        public bool isOn;
    }
}
