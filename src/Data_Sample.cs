/*
 * Holds one sample row and its results. The constructor that takes Input_Data runs
 * Data_Core.calculateEndMembers on it at once and keeps both the input and the resulting
 * Output_Data. The results are therefore computed once, at construction, and afterwards are only
 * read through the getters. The parameterless constructor leaves both references null.
 */
using UnityEngine;
public class Data_Sample
{
    private Input_Data m_inputData;
    private Output_Data m_outputData;
    public Data_Sample(){}
    public Data_Sample(Input_Data id) 
    {
        this.m_inputData = id;
        Data_Core dataCore = new Data_Core();
        this.m_outputData = dataCore.calculateEndMembers(this.m_inputData);
        
    }
    public Input_Data getInputData()
    {
        return this.m_inputData;
    }
    public Output_Data getOutputData()
    {
        return this.m_outputData;
    }
    private void inicializarID()
    {
        m_inputData.setValue(Name_Database.SIO2,0);
        m_inputData.setValue(Name_Database.TIO2,0);
        m_inputData.setValue(Name_Database.AL2O3,61.99);
        m_inputData.setValue(Name_Database.CR2O3,0);
        m_inputData.setValue(Name_Database.FE2O3,0);
        m_inputData.setValue(Name_Database.FEO,24.68);
        m_inputData.setValue(Name_Database.MNO,0.11);
        m_inputData.setValue(Name_Database.MGO,13.7);
        // Sets every index from CAO through COO inclusive to zero, so all the indices that lie
        // between those two constants are covered.
        for (int i = Name_Database.CAO; i<=Name_Database.COO; i++)
        {
            m_inputData.setValue(i,0);
        }
    }
}
