/*
 * Writes computed sample results as CSV text to a combined file and, when selection flag 5 is set,
 * to one separate file per chosen section. The constructor cuts the chosen path down to a base
 * name and a folder, opens the writers through createFiles, and fills the final panel with the
 * folder and the names of the files it tried; an open that throws puts a message on the warning
 * panel and sets m_state to false. writeInFiles then asks armarHeaders for a header built from the
 * first sample and armarLineas for a row per sample. Both return one string per selection slot,
 * with slot 5 as the combined row, and writeInFiles converts decimal marks and separators before
 * writing. closeFiles must follow so the buffered rows are flushed and the files released.
 */
using UnityEngine;
using System.IO;
using Ookii.Dialogs;
using System;
using System.Collections.Generic;
using TMPro;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security;
using SFB;

public class Output_File_Manager
{
    /// <summary>
    /// The chosen path with its last four characters cut off; every output file name is this text
    /// plus a fixed suffix.
    /// </summary>
    private string name_file;
    /// <summary>
    /// Directory part of name_file, shown on the final panel and used as the starting folder of
    /// openFolder.
    /// </summary>
    private string name_folder;
    private bool[] checked_options;

    private string m_GeneratedFiles;
    /// <summary>
    /// One "- name" line for each file createFiles tried to open, shown in the panel's createdFiles
    /// text. A name is added before its open attempt, so it stays listed even if that open throws.
    /// </summary>
    private string m_namesOfFiles;

    /// <summary>
    /// Separate-file writers: slots 0 to 4 belong to selection flags 0 to 4, and slot 5 holds the
    /// Sum R file of flag 6. writeInFiles and closeFiles pass over any null slot.
    /// </summary>
    private StreamWriter[] m_sepFiles;
    /// <summary>
    /// True once the combined file opened; the first open that throws sets it to false, which also
    /// stops createFiles from trying any later separate file. It stays false when the constructor
    /// opens nothing.
    /// </summary>
    public bool m_state;
    /// <summary>
    /// Writer for the combined file, which receives row slot 5 of every header and line array.
    /// </summary>
    private StreamWriter m_file;

    /// <summary>
    /// Its "text" child receives the error message when opening a file throws.
    /// </summary>
    private GameObject warningPanel;

    /// <summary>
    /// variables is the selection array: flags 0 to 4 and 6 pick the sections (normalized oxides,
    /// cation proportions, end-members, prism end-members, data validation, Sum R values), and flag
    /// 5 turns on separate files. armarHeaders and armarLineas read index 6, so the array needs at
    /// least seven entries.
    /// </summary>
    public Output_File_Manager(bool[] variables, string name, GameObject finalPanel, GameObject warning)
    {
        // good ends false when the name is null, too short or has no separator; then createFiles
        // is not called, no file is opened and m_sepFiles stays null.
        bool good = true;
        name_file = name;
        warningPanel = warning;
        m_GeneratedFiles = "";
        checked_options = variables;
        // Drops the last four characters, expected to be the extension: "C:\data\run.csv" becomes
        // "C:\data\run". A name of three characters or fewer is left as it is.
        if (name_file != null && name_file.Length > 3)
        {
            name_file = name_file.Remove(name_file.Length - 4);
        }
        else
        {
            good = false;
        }

        // The last Path.DirectorySeparatorChar ('\' on Windows, '/' elsewhere) ends the folder; a
        // name without one leaves good false and nothing is created. For the example above,
        // name_folder is "C:\data".
        if (name_file != null && name_file.LastIndexOf(Path.DirectorySeparatorChar) != -1)
        {
            name_folder = name_file.Remove(name_file.LastIndexOf(Path.DirectorySeparatorChar));
        }
        else
        {
            good = false;
        }
        if (good)
        {
            m_sepFiles = new StreamWriter[6];
            createFiles(name_file, variables);
        }
        // para ver el path abreviado
        finalPanel.transform.Find("ouputFolder").GetComponent<TextMeshProUGUI>().text = name_folder;
       
        // Set after createFiles so the panel lists every file that was tried; when good is false
        // this text is null.
        finalPanel.transform.Find("createdFiles").GetComponent<TextMeshProUGUI>().text = m_namesOfFiles;
        
    }
    /// <summary>
    /// Requires that the constructor got as far as createFiles. The combined file and the
    /// separate-file slots that were skipped or failed are null and are passed over.
    /// </summary>
    public void closeFiles()
    {
        // Closing flushes each writer's buffered rows to disk, so rows written by writeInFiles may
        // not be in the files until this runs.
        if (m_file != null)
            m_file.Close();
        for (int i = 0; i < m_sepFiles.Length; i++)
        {
            if (m_sepFiles[i] != null)
            {
                m_sepFiles[i].Close();
            }
        }
    }
    /// <summary>
    /// Opens the combined file and, when seleccion[5] is set, one separate file per chosen section,
    /// each named fileName plus a fixed suffix. A StreamWriter built from a path creates the file
    /// or overwrites an existing one. Each attempt runs only while m_state is still true, so the
    /// warning panel shows the first failing file only.
    /// </summary>
    private void createFiles(string fileName, bool[] seleccion)
    {
        string name = fileName + "_OxyEMG_CompilationData.csv";
        
        // Keeps the text after the last separator: "C:\data\run_OxyEMG_CompilationData.csv" is
        // shown as "run_OxyEMG_CompilationData.csv".
        string nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
        m_GeneratedFiles += nameToShow + "quecope\n";
        m_namesOfFiles = "- " + nameToShow + "\n";

        Debug.Log("Estoy creando archivos:" + m_state.ToString());
    
        try
        {
            m_file = new StreamWriter(name);
            if (m_file == null)
            {
                m_state = false;
            }
            else
            {
                m_state = true;
            }
        }
        catch (Exception)
        {
            // Any exception thrown while opening lands here, such as the file being held open
            // elsewhere; m_state then stays false and no separate file is tried.
            warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";

            m_state = false;
        }

        // Separate files are tried only when flag 5 is set and the combined file opened; otherwise
        // all six slots keep the null they got when the array was created.
        if (seleccion[5] == true && m_state)
        {

            if (seleccion[0] == true && m_state)
            {
                name = fileName + "_OxyEMG_Fe2O3.csv";
                nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                
                m_namesOfFiles += "- " + nameToShow + "\n";


                m_GeneratedFiles += nameToShow+ "\n";


                try
                {
                    m_sepFiles[0] = new StreamWriter(name);
                    if (m_sepFiles[0] == null)
                    {
                        m_state = false;
                    }
                }
                catch (Exception)
                {
                    // The slot stays null because the constructor threw before the assignment, so
                    // closeFiles and writeInFiles pass over it.
                    warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";                    m_state = false;
                }
            }
            else
            {
                // Reached both when the section is unselected and when an earlier open failed, so
                // every slot after a failure is null.
                m_sepFiles[0] = null;
            }

            if (seleccion[1] == true && m_state)
            {
                
                name = fileName + "_OxyEMG_CationProportions.csv";
                nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                m_namesOfFiles += "- " + nameToShow + "\n";

                try
                {
                    m_sepFiles[1] = new StreamWriter(name);
                    if (m_sepFiles[1] == null)
                    {
                        m_state = false;
                    }
                }
                catch (Exception)
                {
                    Debug.Log("No se puede abrir aun el archivo");
                    warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";                    m_state = false;
                }
            }
            else
            {
                m_sepFiles[1] = null;
            }

            if (seleccion[2] == true && m_state)
            {
                
                name = fileName + "_OxyEMG_EndMembers.csv";
                nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                m_namesOfFiles += "- " + nameToShow + "\n";

                try
                {
                    m_sepFiles[2] = new StreamWriter(name);
                    if (m_sepFiles[2] == null)
                    {
                        m_state = false;
                    }
                }
                catch (Exception)
                {
                    warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";                    m_state = false;
                }
            }
            else
            {
                m_sepFiles[2] = null;
            }

            if (seleccion[3] == true && m_state)
            {
                

                name = fileName + "_OxyEMG_PrismsEndMembers.csv";
                nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                
                m_namesOfFiles += "- " + nameToShow + "\n";

                try
                {
                    m_sepFiles[3] = new StreamWriter(name);
                    if (m_sepFiles[3] == null)
                    {
                        m_state = false;
                    }
                }
                catch (Exception)
                {
                    warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";                    m_state = false;
                }
            }
            else
            {
                m_sepFiles[3] = null;
            }

            if (seleccion[4] == true && m_state)
            {
                
                name = fileName + "_OxyEMG_DataValidation.csv";
                nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                m_namesOfFiles += "- " + nameToShow + "\n";

                try
                {
                    m_sepFiles[4] = new StreamWriter(name);
                    if (m_sepFiles[4] == null)
                    {
                        m_state = false;
                    }
                }
                catch (Exception)
                {
                    warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";                    m_state = false;
                }
            }
            else
            {
                m_sepFiles[4] = null;
            }


            // Flag 6 maps to slot 5, because flag 5 is the separate-files switch and has no file
            // of its own.
            if (seleccion[6] == true && m_state)
            {
                name = fileName + "_OxyEMG_SumRValues.csv";
                nameToShow = name.Substring(name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                m_namesOfFiles += "- " + nameToShow + "\n";
                m_GeneratedFiles += nameToShow + "\n";

                try
                {
                    m_sepFiles[5] = new StreamWriter(name);
                    if (m_sepFiles[5] == null)
                    {
                        m_state = false;
                    }
                }
                catch (Exception)
                {
                    warningPanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "Error - Sharing Violation \n Make sure that the file: " + name + " is not already in use by another program";                    m_state = false;
                }
            }
            else
            {
                m_sepFiles[5] = null;
            }
        }
    }
    /// <summary>
    /// Builds one header row per selection slot, each starting with "sample;". Slot 5 is the
    /// combined row: the input oxide names, then each selected section as a title column followed
    /// by its column names, in the order 0, 1, 2, 6, 3, 4. Slots 0 to 4 and 6 get their section's
    /// columns only when flag 5 is set; otherwise they stay "sample;". A sample is needed because
    /// the prism column names depend on its end-members.
    /// </summary>
    private string[] armarHeaders(Data_Sample ds, bool[] seleccion)
    {
        string pre = "sample;";

        Name_Database nd = new Name_Database();
        Prism_End_Members pem = ds.getOutputData().getEndMembers();
        Prism_End_Members pemGrande;
        Prism_End_Members pemChico;



        // Sized from seleccion, which must have at least seven entries because slot 6 is written
        // below.
        string[] output = new string[seleccion.Length];

        for (int i = 0; i < seleccion.Length; i++)
        {
            output[i] = pre;
        }



        pre = "";
        // Runs over the Name_Database constants from SIO2 to COO inclusive, so the columns follow
        // that numbering; each name is followed by ';'.
        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
        {
            pre += (nd.getNamesOx(i) + ";");
        }

        output[5] += pre;
        pre = "";
        if (seleccion[0] == true)
        {
            pre += ";"; //Estudio(debug para columnas de separacion)
            pre += "Oxides Normalization (wt.%)";
            output[5] += pre;
            pre = "";
            for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
            {
                pre += (";" + nd.getNamesOx(i));
            }
            pre += ";Total;";
            output[5] += pre;
            // The separate row gets the names and the Total column but not the title. With oxide
            // names A and B, the Fe2O3 file header reads "sample;;A;B;Total;" while the combined
            // row gets ";Oxides Normalization (wt.%);A;B;Total;".
            if(seleccion[5] == true)
            {
                output[0] += pre;
            }
            pre = "";
        }
        if (seleccion[1] == true)
        {
            pre += ";"; //Estudio(debug para columnas de separacion)
            pre += "Cation Proportions (p.f.u.)";
            output[5] += pre;
            pre = "";
            for (int i = Name_Database.SI; i <= Name_Database.CO2; i++)
            {
                pre += (";" + nd.getNamesEl(i));
            }
            pre += ";Total;";
            output[5] += pre;
            if(seleccion[5] == true)
            {
                output[1] += pre;
            }
            pre = "";
        }
        if (seleccion[2] == true)
        {
            pre += ";"; //Estudio(debug para columnas de separacion)
            pre += "Oxyspinel group End-Members";
            output[5] += pre;
            pre = "";
            for (int i = Name_Database.MGAL2O4; i <= Name_Database.GEFE2O4; i++)
            {
                pre += (";" + nd.getNamesEM(i));
            }
            pre += ";Sum;";
            output[5] += pre;
            if(seleccion[5] == true)
            {
                output[2] += pre;
            }
            pre = "";
        }
        // Sum R columns have no title column and sit between the end-member and prism sections;
        // the same text goes to slot 6, which writeInFiles sends to m_sepFiles[5].
        if (seleccion[6] == true)
        {
            pre += ";Sum R3+;Sum R2+;Sum R3+/SumR2+;";
            output[5] += pre;
            if (seleccion[5] == true)
            {
                output[6] += pre;
            }
            pre = "";
        }

        if (seleccion[3] == true)
        {
            pre += ";";
            // Names for the Mag block come from pem when it is magnetite, and names for the Usp
            // block come from pem when it is plotted on one prism. Otherwise new
            // Sp_Prism_End_Members and Ti_Prism_End_Members instances supply the names.
            if (pem.isMagnetite())
            {
                pemGrande = pem;
                pemChico = new Ti_Prism_End_Members();
            }
            else if (pem.isPlottedOnePrism())
            {
                pemGrande = new Sp_Prism_End_Members();
                pemChico = pem;
            }
            else
            {
                pemGrande = new Sp_Prism_End_Members();
                pemChico = new Ti_Prism_End_Members();
            }

            // Here the block titles are part of pre, so the separate prism file header carries
            // them too. Each block has six names, indices 0 to 5, followed by a Total column.
            pre += ("Mag Prism (end-members)");
            for (int i = 0; i <= 5; i++)
            {
                pre += (";" + pemGrande.getName(i));
            }
            pre += (";Total;");

            pre += (";Usp Prism (end-members)");
            for (int i = 0; i <= 5; i++)
            {
                pre += (";" + pemChico.getName(i));
            }
            pre += (";Total;");

            output[5] += pre;
            if(seleccion[5]) 
            {
                output[3] += pre;
            }
            pre = "";
        }
        if (seleccion[4] == true)
        {

            // The title goes only into the combined row; the separate data validation file gets
            // just the name groups below.
            pre += ";Data Validation";
            output[5] += pre;
            pre = "";

            // Twenty-five groups of ratio names follow, each range inclusive between two
            // Name_Database constants. An extra ';' after every group but the last leaves an empty
            // column between groups, and the last group ends without a separator because this is
            // the final section.
            for (int i = Name_Database.FeAl2O4_MgAl2O4; i <= Name_Database.FeMn2O4_MgMn2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MnAl2O4_FeAl2O4; i <= Name_Database.MnMn2O4_FeMn2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MnAl2O4_MgAl2O4; i <= Name_Database.MnMn2O4_MgMn2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgCr2O4_MgAl2O4; i <= Name_Database.NiCr2O4_NiAl2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgFe2O4_MgAl2O4; i <= Name_Database.CuFe2O4_CuAl2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgFe2O4_MgCr2O4; i <= Name_Database.NiFe2O4_NiCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.TiMg2O4_MgAl2O4; i <= Name_Database.Fe2TiO4_FeAl2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.Mg2TiO4_MgCr2O4; i <= Name_Database.Fe2TiO4_FeCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgV2O4_MgAl2O4; i <= Name_Database.MnV2O4_MnAl2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgAl2O4; i <= Name_Database.ZnMn2O4_ZnAl2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgCr2O4; i <= Name_Database.ZnMn2O4_ZnCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgFe2O4; i <= Name_Database.ZnMn2O4_ZnFe2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgV2O4; i <= Name_Database.MnMn2O4_MnV2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.MgFe2O4_MgV2O4; i <= Name_Database.MnFe2O4_MnV2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.ZnAl2O4_FeAl2O4; i <= Name_Database.ZnCr2O4_FeCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.ZnAl2O4_MgAl2O4; i <= Name_Database.ZnCr2O4_MgCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.ZnAl2O4_MnAl2O4; i <= Name_Database.ZnCr2O4_MnCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_FeAl2O4; i <= Name_Database.CuFe2O4_FeFe2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_MgAl2O4; i <= Name_Database.CuFe2O4_MgFe2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_MnAl2O4; i <= Name_Database.CuFe2O4_MnFe2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_ZnAl2O4; i <= Name_Database.CuFe2O4_ZnFe2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_FeAl2O4; i <= Name_Database.NiCr2O4_FeCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_MgAl2O4; i <= Name_Database.NiCr2O4_MgCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_MnAl2O4; i <= Name_Database.NiCr2O4_MnCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_ZnAl2O4; i <= Name_Database.NiCr2O4_ZnCr2O4; i++)
            {
                pre += (";" + nd.getNamesDv(i));
            }

            output[5] += pre;
            if(seleccion[5] == true)
            {
                output[4] += pre;
            }
            pre = "";
        }



        return output;
    }
    /// <summary>
    /// Builds one data row per selection slot for a sample, with the same slot layout and section
    /// order as armarHeaders so the values line up under the headers. Values are rounded to three
    /// decimals and printed with the current culture, so the decimal mark may be ',' until
    /// writeInFiles converts it. Only section values pass through the NaN and infinity replacement;
    /// the leading input oxide values do not.
    /// </summary>
    private string[] armarLineas(Data_Sample ds, bool[] seleccion)
    {

        Output_Data outd = ds.getOutputData();
        Prism_End_Members pem;

        // Every row starts with the sample name, under the "sample" header column.
        string pre = ds.getInputData().getName() + ";";
        Prism_End_Members pemGrande;
        Prism_End_Members pemChico;

        string[] output = new string[seleccion.Length];

        for (int i = 0; i < seleccion.Length; i++)
        {
            output[i] = pre;
        }


        pre = "";
        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++) 
        {
            Debug.Log("Valor antes de redondear y pasar a string: " + ds.getInputData().getValue(i).ToString());
            // For example 12.34567 is written as 12.346; Math.Round by default rounds exact
            // midpoints to the even digit.
            pre += (System.Math.Round(ds.getInputData().getValue(i), 3).ToString() + ";");
            Debug.Log("Valor luego de redondear y pasar a string: " + System.Math.Round(ds.getInputData().getValue(i), 3).ToString());
        }
        output[5] += pre;
        pre = "";
        if (seleccion[0] == true)
        {

            // Together with the leading ';' of pre, this gives two columns, matching the empty
            // column and the title column that the combined header places before each section.
            output[5] += (" ;");
            for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
            {
                pre += (";" + System.Math.Round(outd.getNormOxides().getValue(i), 3).ToString());
            }
            pre += (";");
            pre += System.Math.Round(outd.getNormOxides().getTotal(), 3).ToString();
            pre += (";");
            // Non-finite values turn into 0: "NaN" becomes "0", while "-Infinity" becomes "-0"
            // because only the word is replaced.
            pre = pre.Replace("NaN", "0");
            pre = pre.Replace("Infinity", "0");
            pre = pre.Replace("Infinito", "0");
            output[5] += pre;
            if (seleccion[5])
            {
                output[0] += pre;
            }
            pre = "";
        }
        if (seleccion[1] == true)
        {
            output[5] += (" ;");
            for (int i = Name_Database.SI; i <= Name_Database.CO2; i++)
            {
                pre += (";" + System.Math.Round(outd.getNorm3C4Ch().getValue(i), 3).ToString());
            }
            pre += (";");
            pre += System.Math.Round(outd.getNorm3C4Ch().getTotal(), 3).ToString();
            pre += (";");
            pre = pre.Replace("NaN", "0");
            pre = pre.Replace("Infinity", "0");
            pre = pre.Replace("Infinito", "0");
            output[5] += pre;
            if (seleccion[5])
            {
                output[1] += pre;
            }
            pre = "";
        }
        if (seleccion[2] == true)
        {

            output[5] += (" ;");
            for (int i = Name_Database.MGAL2O4; i <= Name_Database.GEFE2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getNormEndMembers().getValue(i), 3).ToString());
            }
            pre += (";");
            pre += System.Math.Round(outd.getNormEndMembers().getTotal(), 3).ToString();
            pre += (";");
            pre = pre.Replace("NaN", "0");
            pre = pre.Replace("Infinity", "0");
            pre = pre.Replace("Infinito", "0");
            output[5] += pre;
            if (seleccion[5])
            {
                output[2] += pre;
            }
            pre = "";
        }
        if (seleccion[6] == true)
        {
            // Here the " ;" is inside pre, so the separate Sum R row gets it too, matching the
            // empty first column of its header. Fields are joined by "; ", which leaves a leading
            // space on the next value.
            pre += (" ;");
            pre += System.Math.Round(outd.getNorm3C4Ch().calculateSumr3(), 3).ToString() + "; ";
            pre += System.Math.Round(outd.getNorm3C4Ch().calculateSumr2(), 3).ToString() + "; ";
            // Both sums are computed again for the ratio, so 2 / 1.5 prints 1.333; a zero Sum R2+
            // gives NaN or infinity, which the replacements below turn into 0.
            pre += System.Math.Round((outd.getNorm3C4Ch().calculateSumr3() / outd.getNorm3C4Ch().calculateSumr2()), 3).ToString() + ";";
            pre = pre.Replace("NaN", "0");
            pre = pre.Replace("Infinity", "0");
            pre = pre.Replace("Infinito", "0");
            if (seleccion[5])
            {
                output[6] += pre;
            }
            output[5] += pre;
            pre = "";
        }
        if (seleccion[3] == true)
        {
            pre += (" ;");
            pem = outd.getEndMembers();
            // If pem is magnetite its values fill the Mag block and a new Ti_Prism_End_Members
            // fills the Usp block; otherwise a new Sp_Prism_End_Members fills the Mag block and
            // pem fills the Usp block.
            if (pem.isMagnetite())
            {
                pemGrande = pem;
                pemChico = new Ti_Prism_End_Members();
            }
            else
            {
                pemGrande = new Sp_Prism_End_Members();
                pemChico = pem;
            }

            for (int i = 0; i <= 5; i++)
            {
                pre += (";" + System.Math.Round(pemGrande.getValue(i), 3).ToString());
            }
            // The total is rounded to a whole number, not to three decimals: 99.6 prints as 100.
            pre += (";" + System.Math.Round(pemGrande.getTotal()).ToString() + ";");

            pre += (" ;");
            for (int i = 0; i <= 5; i++)
            {
                pre += (";" + System.Math.Round(pemChico.getValue(i), 3).ToString());
            }
            pre += (";" + System.Math.Round(pemChico.getTotal()).ToString() + ";");
            pre = pre.Replace("NaN", "0");
            pre = pre.Replace("Infinity", "0");
            pre = pre.Replace("Infinito", "0");
            output[5] += pre;
            if(seleccion[5])
            {
                output[3] += pre;
            }
            pre = "";
        }
        if (seleccion[4] == true)
        {

            // Same twenty-five groups and empty separator columns as the header, filled from
            // getDataValidation.
            output[5] += (" ;");
            for (int i = Name_Database.FeAl2O4_MgAl2O4; i <= Name_Database.FeMn2O4_MgMn2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MnAl2O4_FeAl2O4; i <= Name_Database.MnMn2O4_FeMn2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MnAl2O4_MgAl2O4; i <= Name_Database.MnMn2O4_MgMn2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgCr2O4_MgAl2O4; i <= Name_Database.NiCr2O4_NiAl2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgFe2O4_MgAl2O4; i <= Name_Database.CuFe2O4_CuAl2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgFe2O4_MgCr2O4; i <= Name_Database.NiFe2O4_NiCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.TiMg2O4_MgAl2O4; i <= Name_Database.Fe2TiO4_FeAl2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.Mg2TiO4_MgCr2O4; i <= Name_Database.Fe2TiO4_FeCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgV2O4_MgAl2O4; i <= Name_Database.MnV2O4_MnAl2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgAl2O4; i <= Name_Database.ZnMn2O4_ZnAl2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgCr2O4; i <= Name_Database.ZnMn2O4_ZnCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgFe2O4; i <= Name_Database.ZnMn2O4_ZnFe2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgMn2O4_MgV2O4; i <= Name_Database.MnMn2O4_MnV2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.MgFe2O4_MgV2O4; i <= Name_Database.MnFe2O4_MnV2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.ZnAl2O4_FeAl2O4; i <= Name_Database.ZnCr2O4_FeCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.ZnAl2O4_MgAl2O4; i <= Name_Database.ZnCr2O4_MgCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.ZnAl2O4_MnAl2O4; i <= Name_Database.ZnCr2O4_MnCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_FeAl2O4; i <= Name_Database.CuFe2O4_FeFe2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_MgAl2O4; i <= Name_Database.CuFe2O4_MgFe2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_MnAl2O4; i <= Name_Database.CuFe2O4_MnFe2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.CuAl2O4_ZnAl2O4; i <= Name_Database.CuFe2O4_ZnFe2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_FeAl2O4; i <= Name_Database.NiCr2O4_FeCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_MgAl2O4; i <= Name_Database.NiCr2O4_MgCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_MnAl2O4; i <= Name_Database.NiCr2O4_MnCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }

            pre += (";");

            for (int i = Name_Database.NiAl2O4_ZnAl2O4; i <= Name_Database.NiCr2O4_ZnCr2O4; i++)
            {
                pre += (";" + System.Math.Round(outd.getDataValidation().getValue(i), 3).ToString());
            }
            pre = pre.Replace("NaN", "0");
            pre = pre.Replace("Infinity", "0");
            pre = pre.Replace("Infinito", "0");
            output[5] += pre;
            if (seleccion[5])
            {
                output[4] += pre;
            }
            pre = "";
        }
        Debug.Log("Imprimir Lineas: ");
        for (int i = 0; i < output.Length; i++)
        {

            Debug.Log(output[i]);
        }
        return output;
    }
    // Escritura del dataset en el archivo
    public bool writeInFiles(List<Data_Sample> dataSet, bool[] seleccion, bool spc, bool cambio)
    {
        // Requires the combined file to be open, with m_state true after the constructor, because
        // every row is written to m_file. spc keeps ';' as the field separator and otherwise ','
        // is used; cambio asks for the decimal mark to be switched.
        string[] temporal;

        // The header is written once, from the first sample. An empty dataSet writes neither
        // header nor rows, and the method returns true whenever it returns.
        bool pri = false;

        foreach (Data_Sample ds in dataSet)
        {
            if (!pri)
            {
                temporal = armarHeaders(ds, seleccion);
                // Headers only go through the separator swap, not the decimal conversion applied
                // to data rows.
                if (!spc)
                {
                    for (int i = 0; i < temporal.Length; i++)
                    {
                        temporal[i] = temporal[i].Replace(';', ',');
                    }
                }
                if(seleccion[5] == true)
                {
                    // Slots 0 to 4 go to the files with the same index. Slot 5 is the combined row
                    // and is skipped here, and row slot 6 goes to m_sepFiles[5].
                    for (int i = 0; i < m_sepFiles.Length; i++)
                    {
                        if (m_sepFiles[i] != null && i != 5)
                        {
                            m_sepFiles[i].WriteLine(temporal[i]);
                        }
                    }
                    if (m_sepFiles[5] != null)
                    {
                        m_sepFiles[5].WriteLine(temporal[6]);
                    }
                }
                
                m_file.WriteLine(temporal[5]);
               
                pri = true;
            }

            temporal = armarLineas(ds, seleccion);

            // This is the culture that ToString used in armarLineas, so it shows which decimal
            // mark the rows contain.
            string decSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // Comma decimals become dots, always in a comma-separated file. This must run before
            // the ';' to ',' swap, or that swap would turn the new field commas into dots too.
            if ((cambio || !spc) && decSep == ",")
            {
            //pasar a .
            for (int i = 0; i < temporal.Length; i++)
                {
                    temporal[i] = temporal[i].Replace(',', '.');
                }
            }
            else if (cambio && decSep == "." && spc)
            {
          //pasar a ,
            for (int i = 0; i < temporal.Length; i++)
                {
                    // With '.' decimals, cambio and spc, dots become commas: "s;1.5;" becomes
                    // "s;1,5;". Without spc this branch is not taken, since decimal commas would
                    // clash with the comma separator.
                    temporal[i] = temporal[i].Replace('.', ',');
                }
            }
            // With a ',' culture and spc false, "s;1,5;" becomes "s;1.5;" above and then "s,1.5,"
            // here. With a ',' culture, spc true and cambio false, neither branch runs and the row
            // stays "s;1,5;".
            if (!spc)
            {
                for (int i = 0; i < temporal.Length; i++)
                {
                    temporal[i] = temporal[i].Replace(';', ',');
                }
            }
            if (seleccion[5] == true)
            {
                for (int i = 0; i < m_sepFiles.Length; i++)
                {
                    if (m_sepFiles[i] != null && i != 5)
                    {
                        m_sepFiles[i].WriteLine(temporal[i]);
                    }
                }
                if (m_sepFiles[5] != null)
                    m_sepFiles[5].WriteLine(temporal[6]);
            }
            
            m_file.WriteLine(temporal[5]);
           
        }
       

        return true;
    }

    public void openFolder()
    {
        // Shows a single-selection open-file dialog that starts in name_folder and has no
        // extension filter. The callback ignores the chosen paths, so the dialog only lets the
        // user browse the output folder.
        StandaloneFileBrowser.OpenFilePanelAsync("Open File", name_folder, "", false, (string[] paths) => { return; });
    }
}
