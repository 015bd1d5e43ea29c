// The start: does the engine's part and no more. It builds the panels that the Listeners handlers
// look up by name, adds Listeners and SetResolution, calls Start as the engine does, then turns
// each line of standard input into a click: the name of a Listeners handler calls it, the name of
// a toggle flips it. After each click it prints the active panels and their texts. The file
// dialog reads its answer from the next line.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Engine
{
    public static void Main()
    {
        Listeners listeners = BuildScene();
        Console.WriteLine("Window " + Screen.width + "x" + Screen.height);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Click(listeners, line);
            PrintActivePanels(listeners);
        }
    }

    // The scene: one canvas holding the panels, with Listeners and SetResolution on it.
    public static Listeners BuildScene()
    {
        GameObject canvas = new GameObject("Canvas");
        Listeners listeners = canvas.AddComponent<Listeners>();
        listeners.welcomePanel = Panel(canvas, "welcomePanel");
        listeners.welcomePanel.SetActive(true);
        Child(listeners.welcomePanel, "Button").AddComponent<Button>();
        listeners.checkboxPanel = Panel(canvas, "checkboxPanel");
        GameObject container = Child(Child(Child(listeners.checkboxPanel, "PanelGrande"), "Center"), "CheckBoxContainer");
        foreach (string toggle in new string[] { "toggle_Fe", "toggle_cationPro", "toggle_spinelGroup", "toggle_prisms", "toggle_dataValidation", "toggle_separatedFiles", "toggle_sumR" })
        {
            Child(container, toggle).AddComponent<Toggle>();
        }
        listeners.invalidPanel = Panel(canvas, "invalidPanel", "text");
        listeners.incompletePanel = Panel(canvas, "incompletePanel", "text");
        listeners.finishedPanel = Panel(canvas, "finishedPanel", "ouputFolder", "createdFiles");
        listeners.warningPanel = Panel(canvas, "warningPanel", "text");
        listeners.warningTooglePanel = Panel(canvas, "warningTooglePanel", "text");

        SetResolution setResolution = canvas.AddComponent<SetResolution>();
        typeof(SetResolution).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(setResolution, null);
        return listeners;
    }

    public static void Click(Listeners listeners, string name)
    {
        MethodInfo handler = typeof(Listeners).GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        Toggle toggle = FindToggle(listeners.checkboxPanel.transform, name);
        if (handler != null)
        {
            // As in the engine, an exception in a handler is logged and the program goes on.
            try
            {
                handler.Invoke(listeners, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }
        else if (toggle != null)
        {
            toggle.isOn = !toggle.isOn;
        }
        else
        {
            Console.WriteLine("No button or toggle named " + name);
        }
    }

    public static void PrintActivePanels(Listeners listeners)
    {
        foreach (Transform panel in listeners.transform)
        {
            if (panel.gameObject.activeSelf)
            {
                Console.WriteLine(panel.gameObject.name);
                foreach (Transform child in panel)
                {
                    TextMeshProUGUI text = child.GetComponent<TextMeshProUGUI>();
                    if (text != null)
                    {
                        Console.WriteLine("  " + child.gameObject.name + ": " + text.text);
                    }
                }
            }
        }
    }

    // An inactive panel with a text child for each name.
    private static GameObject Panel(GameObject canvas, string name, params string[] texts)
    {
        GameObject panel = Child(canvas, name);
        panel.SetActive(false);
        foreach (string text in texts)
        {
            Child(panel, text).AddComponent<TextMeshProUGUI>();
        }
        return panel;
    }

    private static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child;
    }

    private static Toggle FindToggle(Transform parent, string name)
    {
        foreach (Transform child in parent)
        {
            Toggle toggle = child.gameObject.name == name ? child.GetComponent<Toggle>() : FindToggle(child, name);
            if (toggle != null)
            {
                return toggle;
            }
        }
        return null;
    }
}
