/*
 * Loads analyses from a CSV file picked in a file dialog and turns each usable row into a
 * Data_Sample. Callers run openFile and then processFile. processFile reads the first line as the
 * header, picks ';' or ',' as the separator, and maps each expected oxide column and the sample
 * column into m_indices. It then either parses the following rows through finalstepprocessing or
 * shows the incomplete-header or invalid panel. The StreamReader m_file and the flag m_state are
 * shared across these calls. Reading of rows stops at the first row that fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Ookii.Dialogs;

using SFB;
using System.Globalization;

public class Input_File_Manager
{
    /// <summary>
    /// Set true by a successful open and set false when the open or the header check fails.
    /// lookForHeader and finalstepprocessing check it before reading from m_file.
    /// </summary>
    public bool m_state;
    
    private List<Data_Sample> m_data_samples;
    
    /// <summary>
    /// Set by lookForHeader from the header line and reused to split every data row, so the header
    /// and the rows must use the same separator.
    /// </summary>
    private bool SeparaPuntoYComa ;
    //Data representing the structure of the input file.
    private StreamReader m_file;
    /// <summary>
    /// Maps slot n to its column in the CSV, or to -1 when the header lacks that column. Slots
    /// 0..16 are the oxides in isHeader's order and slot 17 is the sample name.
    /// </summary>
    private List<int> m_indices;
    /// <summary>
    /// Slot in m_indices that holds the sample-name column.
    /// </summary>
    private const int SAMPLE = 17;
    /// <summary>
    /// Total number of slots: 17 oxides plus the sample column.
    /// </summary>
    private const  int CANT = 18;
    /// <summary>
    /// Records whether the last parsed cell contained the separator that was swapped to match the
    /// current culture's decimal separator.
    /// </summary>
    public bool cambio;
    private string name_of_file;
    public GameObject invalidPanel;
    public GameObject welcomePanel;
    public GameObject incompleteHeader;
    public GameObject warningPanel;
    /// <summary>
    /// Raised when the dialog returns no path, so callers can tell a cancelled pick from a failed
    /// open.
    /// </summary>
    public bool startover;
    public Input_File_Manager(GameObject invalid,GameObject welcome, GameObject incomplete, GameObject warning)
    {
        m_indices  = new List<int>();
        this.invalidPanel = invalid;
        this.name_of_file = "";
        this.welcomePanel = welcome;
        this.incompleteHeader = incomplete;
        this.warningPanel = warning;
        this.startover = false;
        this.cambio = false;
    }
    //opens a csv file. Returns false if there was a problem opening.
    public bool openFile()
    {
        // A fresh list of 18 entries, all -1, so column positions from an earlier file do not
        // carry over.
        m_indices = new List<int>();
        initVector(m_indices);
        string f = this.openFileDialog();
        // When no path comes back, startover is raised and the existing m_state is returned
        // unchanged.
        if (f != null && f != "")
        {
            try
            {
                name_of_file = f;
                m_file = new StreamReader(f);
                m_state = true;
            }
            catch (System.IO.FileNotFoundException)
            {
                // The message text is set but the panel is not activated here; the caller receives
                // false.
                warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - File not found.";
                m_state = false;
            } 
            catch (System.IO.IOException)
            {
                warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file you are trying to open is not already in use by another program";
                m_state = false;
            }
        }
        else
        {
            startover = true;
            return m_state;
        }
        return m_state;
    }
    public bool isOpen()
    {
        return m_state;
    }
    public bool closeFile()
    {
        m_file.Close();
        return true;
    }
    //reads the entire file to check if it has the correct format.
    public bool processFile()
    {
        bool state = true;
        string data = "";
        // lookForHeader returns an empty string when the file is empty or when its first line has
        // no "sample" cell.
        string header = lookForHeader();
        bool flag = (header != "");
        // isHeader returns the names of the expected columns it could not find, so an empty result
        // means every column was located.
        if (flag)
            data = isHeader(header); 
        if (flag && data == "" ) 
            finalstepprocessing();
        else 
        {
            state = false;
            if (data != "")
            {
                // The columns that are missing keep -1 in m_indices, and procesarInput_Data later
                // stores zero for them. The file stays open on this path.
                this.incompleteHeader.SetActive(true);
                this.welcomePanel.SetActive(false);
                incompleteHeader.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Incomplete data. \n\nNo values for the following elements have been found in the input file.\n " + data+ "\n\nIf you included values for these elements, please check for spelling errors, otherwise, we will fill in the missing data with values equal to zero.";
            }
            else
            {
                this.invalidPanel.SetActive(true);
                this.welcomePanel.SetActive(false);
                invalidPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Incorret Format.\nNo header have been found in the input file.\n " + data + "\n Please check for spelling errors." ;
                this.m_state = false; 
                // Without a header no rows are read, so the reader is closed here.
                closeFile();
            }
        }
        return state;
    }
    
    public void finalstepprocessing()
    {
        bool state = false;
        Input_Data aux;
        string[] oxides;
        m_data_samples = new List<Data_Sample>();
        // The loop ends at end of file or at the first row that procesarInput_Data rejects. That
        // row and every row after it are not stored.
        while (m_state && !m_file.EndOfStream && !state)
        {
            aux = new Input_Data();
            string line = m_file.ReadLine();
            if (SeparaPuntoYComa)
            {
                oxides = line.Split(';');
            }
            else
            {
                oxides = line.Split(',');
            }
            state = !procesarInput_Data(oxides, aux);
            if (!state)
            {
                // Building the Data_Sample runs the end-member calculation for this row
                // immediately.
                Data_Sample temp = new Data_Sample(aux);
                m_data_samples.Add(temp);
            }

        }
        closeFile();
        Debug.Log("terminamos de recorrer el archivo y tengo " + m_data_samples.Count+"samples guardados."); 
    }
    public string getName()
    {
        return name_of_file;
    }
    /** Lee desde el archivo una linea y evalua si corresponde a un header
     * válido. Un header es porque el sample tiene isdentificador (SAMPLE). Si llegamos
     * al final del archivo, se asume que el header es invalido.
     * */
    private string lookForHeader()
    {
        string s = "";
        string header = "";
        if (m_state && !m_file.EndOfStream)
        {
            s = m_file.ReadLine();
            string[] items;
            // A ';' anywhere in the first line selects semicolon splitting for the whole file;
            // otherwise commas are used.
            if (s.Contains(';'))
            {
                SeparaPuntoYComa = true;
                items = s.Split(';');
            }
            else
            {
                SeparaPuntoYComa = false;
                items = s.Split(',');
            }
            // The match is case-insensitive but must cover a whole cell. For example, "Sample"
            // matches, but "Sample ID" does not.
            if (lookFor(items, "sample"))
            {
                header = s;
            }
        }
        return header;
    }
    public List<Data_Sample> getList()
    {
        return m_data_samples;
    }
    public bool separatedByPuntoYComa()
    {
        return SeparaPuntoYComa;
    }
    public string isHeader(string data)
    {
        string [] aux,oxides,oxides_index;
        string errors = "";
        // The order of this array sets the slot numbers in m_indices, and so the Input_Data index
        // each oxide is stored under. "sample" comes last, at SAMPLE.
        oxides =  new string[]{ "SiO2", 
                "TiO2" , 
                "GeO2",
                "Al2O3", 
                "Cr2O3", "V2O3" , 
                "Fe2O3", "Mn2O3", "Co2O3",
                "FeO", 
                "MnO", 
                "MgO", "CaO", "ZnO","NiO", "CuO", "CoO", "sample"};
        oxides_index = new string[]{ "SiO2", 
                "TiO2" , 
                "GeO2",
                "Al2O3", 
                "Cr2O3", "V2O3" , 
                "Fe2O3", "Mn2O3", "Co2O3",
                "FeO", 
                "MnO", 
                "MgO", "CaO", "ZnO","NiO", "CuO", "CoO", "sample"}; 
        Debug.Log ("la longitud de los oxides es :"+ oxides.Length.ToString());
        Debug.Log ("la longitud de los oxides_index es :"+ oxides_index.Length.ToString());
        if (SeparaPuntoYComa)
        {
            aux = data.Split(';');
        }
        else
        {
            aux = data.Split(',');
        }
        int posaux;
        for (int n = 0; n< oxides.Length ;n++)
        {
            // lookPosFor returns the first matching column. For example, the header
            // "sample,SiO2,FeO" sets slot 0 to column 1, slot 9 to column 2 and slot 17 to column
            // 0, and lists every other oxide as missing.
            posaux = lookPosFor(aux, oxides[n]);
            Debug.Log ("posaux es :"+ posaux.ToString());
            if (posaux != -1)
            {
                m_indices[n] = posaux;
            }
            else {
                errors = errors + " " + oxides[n];
            }

        }
        return errors;
    }
    /// <summary>
    /// Index SAMPLE holds the sample-name column; the loop covers indices 0..16, the oxide slots.
    /// </summary>
    public  bool procesarInput_Data(string[] linea,Input_Data input_data)
    {
        bool state = true;
        // A row too short to reach the sample column is rejected before any oxide is read.
        if (linea.Length > m_indices[SAMPLE])
        {
            input_data.setName(linea[m_indices[SAMPLE]]);
        }
        else
        {
            state = false;
        }
        // Count-1 stops before the last slot, which holds the sample column rather than an oxide.
        for (int n = 0; state && n < m_indices.Count-1 ; n++)
        {
            int index = m_indices[n];
            if (index >= 0)
            {
                // An empty cell, or a row that ends before this column, rejects the whole row.
                if (linea.Length <= index || linea[index] == "" )
                {
                    state = false;
                }
                else
                {
                    double temp;
                    string character = linea[index];
                    // Both ',' and '.' are converted to the current culture's decimal separator
                    // before parsing. For example, under a culture that uses '.', the cell "1,5"
                    // becomes "1.5".
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                    {
                        this.cambio = character.Contains(',');
                        character = character.Replace(',','.');
                    }
                    else
                    {
                        this.cambio = character.Contains('.');
                        character = character.Replace('.',',');
                    }
                    try
                    {
                        temp =  double.Parse(character);
                    }
                    catch (FormatException) 
                    { 
                        // Text that still does not parse is stored as 0 instead of rejecting the
                        // row.
                        temp = 0;
                    }
                    // A parsed value exactly equal to this constant rejects the row instead of
                    // being stored.
                    if (temp == 6.88674E-308)
                    {
                        state = false;
                    }
                    else
                    {
                        input_data.setValue( n , temp);
                    }
                }
            }
            else
        {
            // A column that is absent from the header stores 0 in this slot for every row.
            input_data.setValue(n,0);
        }
        }
        return state;
    }
    public int indexOf(string str , List<string> list)
    {
        return 0;
    }
    public void initVector(List<int> vector)
    {
        // Appends CANT entries of -1, so it needs an empty list to produce exactly 18 slots.
        for(int i = 0 ;i<CANT;i++)
        {
            vector.Add(-1);
        }
    }
    private string openFileDialog()
    {
        // Opens a single-selection panel filtered to .csv files. An empty or null result is turned
        // into null for openFile.
        var paths = StandaloneFileBrowser.OpenFilePanel("Open File", "", "csv", false);
        if (paths == null || paths.Length == 0)
        {
            return null;
        }
        return paths[0];
    }
    private bool lookFor(string[] list, string word)
    {
        bool state = false;
        for (int i = 0; i < list.Length && !state; i++)
        {
            state = list[i].Equals(word, StringComparison.OrdinalIgnoreCase);
        }
        return state;
    }
    private int lookPosFor(string[] list, string word)
    {
        int res = -1;
        // The loop stops at the first match, so a column name that appears twice uses its leftmost
        // position.
        for (int i = 0; i < list.Length && res < 0; i++)
        {
            if (list[i].Equals(word, StringComparison.OrdinalIgnoreCase))
            {
                res = i;
            }
        }
        return res;
    }
}
