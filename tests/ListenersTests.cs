using System;
using System.Globalization;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

// Through the handlers, clicked as the start clicks them, on the panels that the start builds.
[Collection("Console")]
public class ListenersTests : ConsoleTest
{
    private readonly Listeners listeners = Engine.BuildScene();

    private void Click(params string[] names)
    {
        foreach (string name in names)
        {
            Engine.Click(listeners, name);
        }
    }

    private string[] ActivePanels()
    {
        return listeners.transform.Cast<Transform>().Where(panel => panel.gameObject.activeSelf).Select(panel => panel.gameObject.name).ToArray();
    }

    private static string Text(GameObject panel, string child = "text")
    {
        return panel.transform.Find(child).GetComponent<TextMeshProUGUI>().text;
    }

    [Fact]
    public void StartAsksForAWindowOfHalfTheMonitor()
    {
        Screen.currentResolution = new Resolution { width = 1920, height = 1080, refreshRate = 60 };

        Engine.BuildScene();

        Assert.Equal(960, Screen.width);
        Assert.Equal(540, Screen.height);
    }

    [Fact]
    public void LoadingACsvOpensTheOptions()
    {
        ChooseCsv(Header, Spinel, Magnetite);

        Click("loadFile_WelcomePanel");

        Assert.Contains("checkboxPanel", ActivePanels());
        Assert.True(listeners.welcomePanel.transform.Find("Button").GetComponent<UnityEngine.UI.Button>().enabled);
    }

    [Fact]
    public void ACsvWithoutASampleColumnIsInvalid()
    {
        ChooseCsv(Header.Replace("sample", "name"), Spinel);

        Click("loadFile_WelcomePanel");
        Assert.Equal(new[] { "invalidPanel" }, ActivePanels());
        Assert.StartsWith("Incorret Format.\nNo header have been found", Text(listeners.invalidPanel));

        Click("ok_action_invalidPanel");
        Assert.Equal(new[] { "welcomePanel" }, ActivePanels());
    }

    [Fact]
    public void ACsvLackingOxidesIsIncompleteAndGoesOnOrBack()
    {
        string[] csv = { Header.Replace(",CuO,CoO", ""), "SP-1,0,0,0,71.6696,0,0,0,0,0,0,0,28.3304,0,0" };
        ChooseCsv(csv);

        Click("loadFile_WelcomePanel");
        Assert.Equal(new[] { "incompletePanel" }, ActivePanels());
        Assert.Contains(" CuO CoO\n", Text(listeners.incompletePanel));
        Click("ok_action_incompletePanel");
        Assert.Equal(new[] { "checkboxPanel" }, ActivePanels());

        Click("cancel_action_panelCheckBoxes");
        ChooseCsv(csv);
        Click("loadFile_WelcomePanel", "cancel_action_incompletePanel");
        Assert.Equal(new[] { "welcomePanel" }, ActivePanels());
    }

    [Fact]
    public void AMissingFileWarnsAndACancelledDialogChangesNothing()
    {
        Type(Path.Combine(folder, "missing.csv"));
        Click("loadFile_WelcomePanel");
        Assert.Equal(new[] { "welcomePanel", "warningPanel" }, ActivePanels());
        Assert.Equal("Error - File not found.", Text(listeners.warningPanel));

        Click("ok_action_invalidPanel");
        Type("");
        Click("loadFile_WelcomePanel");
        Assert.Equal(new[] { "welcomePanel" }, ActivePanels());
    }

    [Fact]
    public void OptionsNeedOneTickedAndCancelGoesBack()
    {
        ChooseCsv(Header, Spinel, Magnetite);
        Click("loadFile_WelcomePanel", "ok_action_panelCheckBoxes");
        Assert.Contains("warningTooglePanel", ActivePanels());
        Assert.Equal("At least one option must be selected", Text(listeners.warningTooglePanel));

        Click("ok_action_warningtogglePanel");
        Assert.DoesNotContain("warningTooglePanel", ActivePanels());
        Assert.Contains("checkboxPanel", ActivePanels());

        Click("cancel_action_panelCheckBoxes");
        Assert.Equal(new[] { "welcomePanel" }, ActivePanels());

        // Sum R, the last option, is one too.
        ChooseCsv(Header, Spinel, Magnetite);
        Click("loadFile_WelcomePanel", "toggle_sumR", "ok_action_panelCheckBoxes");
        Assert.Equal(new[] { "welcomePanel", "finishedPanel" }, ActivePanels());
    }

    // Loads the two samples, flips these toggles and clicks OK on the options panel.
    private void Output(params string[] toggles)
    {
        ChooseCsv(Header, Spinel, Magnetite);
        Click("loadFile_WelcomePanel");
        Click(toggles);
        Click("ok_action_panelCheckBoxes");
    }

    // The one output file beside the input whose name ends in _<ending>.csv.
    private string Written(string ending)
    {
        return Assert.Single(Directory.GetFiles(folder, "spinels_*_" + ending + ".csv"));
    }

    [Fact]
    public void OkWritesTheTickedSectionsBesideTheInput()
    {
        string[] files = { "CompilationData", "Fe2O3", "CationProportions", "EndMembers", "PrismsEndMembers", "DataValidation", "SumRValues" };
        Output("toggle_Fe", "toggle_cationPro", "toggle_spinelGroup", "toggle_prisms", "toggle_dataValidation", "toggle_separatedFiles", "toggle_sumR");

        string[] combined = File.ReadAllLines(Written("CompilationData"));
        Assert.Equal(3, combined.Length);
        Assert.StartsWith("sample,SiO2,TiO2,", combined[0]);
        Assert.StartsWith("SP-1,0,0,0,71.67,", combined[1]);
        Assert.StartsWith("MT-2,", combined[2]);
        Assert.All(combined, line => Assert.Equal(combined[0].Split(',').Length, line.Split(',').Length));
        Assert.All(files, ending => Assert.Equal(3, File.ReadAllLines(Written(ending)).Length));
        Assert.Equal(new[] { "welcomePanel", "finishedPanel" }, ActivePanels());
        Assert.Equal(folder, Text(listeners.finishedPanel, "ouputFolder"));
        Assert.Equal(files.Select(ending => "- " + Path.GetFileName(Written(ending))), Text(listeners.finishedPanel, "createdFiles").Split('\n', StringSplitOptions.RemoveEmptyEntries));

        Click("ok_action_completePanel");
        foreach (string file in Directory.GetFiles(folder, "spinels_*"))
        {
            File.Delete(file);
        }
        Output("toggle_separatedFiles");
        Assert.EndsWith("_CompilationData.csv", Assert.Single(Directory.GetFiles(folder, "spinels_*")));

        // The same sections again, in a culture that writes decimal commas, to a comma-separated file.
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("es-ES");
        try
        {
            Click("ok_action_completePanel");
            Output();
            combined = File.ReadAllLines(Written("CompilationData"));
            Assert.StartsWith("SP-1,0,0,0,71.67,", combined[1]);
            Assert.All(combined, line => Assert.Equal(combined[0].Split(',').Length, line.Split(',').Length));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void AnOutputFileThatCannotBeOpenedWarns()
    {
        string combined = Path.Combine(folder, "spinels_OxyEMG_CompilationData.csv");
        Directory.CreateDirectory(combined);

        Output("toggle_spinelGroup");

        Assert.Contains("warningPanel", ActivePanels());
        Assert.Contains(combined, Text(listeners.warningPanel));
    }

    [Fact]
    public void OpenFolderBrowsesTheOutputFolder()
    {
        Output("toggle_spinelGroup");
        printed.GetStringBuilder().Clear();
        Type("");

        Click("openFolder_CompletePanel");

        Assert.StartsWith("Open File", printed.ToString());
        Assert.Contains("  " + Path.GetFileName(Written("CompilationData")) + Environment.NewLine, printed.ToString());
    }
}
