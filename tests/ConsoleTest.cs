using System;
using System.IO;

// Base of the tests that set the console's input or output; they all run in the collection
// "Console", never in parallel. The file dialog reads its answer from the console's input.
public abstract class ConsoleTest : IDisposable
{
    protected const string Header = "sample,SiO2,TiO2,GeO2,Al2O3,Cr2O3,V2O3,Fe2O3,Mn2O3,Co2O3,FeO,MnO,MgO,CaO,ZnO,NiO,CuO,CoO";
    protected const string Spinel = "SP-1,0,0,0,71.6696,0,0,0,0,0,0,0,28.3304,0,0,0,0,0";
    protected const string Magnetite = "MT-2,0.1,0.5,0,1.2,0.3,0.2,0,0,0,92.0,0.4,0.6,0,0,0,0,0";

    private readonly TextReader input = Console.In;
    private readonly TextWriter output = Console.Out;
    protected readonly StringWriter printed = new StringWriter();
    protected readonly string folder = Directory.CreateTempSubdirectory().FullName;

    protected ConsoleTest()
    {
        Console.SetOut(printed);
    }

    public void Dispose()
    {
        Console.SetIn(input);
        Console.SetOut(output);
        Directory.Delete(folder, true);
    }

    // Types the answer of the next file dialog.
    protected static void Type(string answer)
    {
        Console.SetIn(new StringReader(answer + "\n"));
    }

    // Writes spinels.csv with these lines into the folder and chooses it in the next file dialog.
    protected void ChooseCsv(params string[] lines)
    {
        string path = Path.Combine(folder, "spinels.csv");
        File.WriteAllLines(path, lines);
        Type(path);
    }
}
