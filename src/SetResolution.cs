using UnityEngine;

public class SetResolution : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{
		// Opens a window at half the monitor's width and height, for example 960 by 540 on a 1920
		// by 1080 monitor.
		Screen.SetResolution(Screen.currentResolution.width / 2, Screen.currentResolution.height / 2, FullScreenMode.Windowed, Screen.currentResolution.refreshRate);
	}

	// Update is called once per frame
	void Update()
	{

	}
}
