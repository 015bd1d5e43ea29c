/*
 * Groups the results computed for one sample: the six-slot prism end members, the normalised end
 * members, the normalised oxides, the normalised element values and the validation block. The
 * references are set only through the constructors and read through the getters. The constructors
 * that take fewer arguments leave the other references null.
 */
using UnityEngine;
public class Output_Data 
{
    private Prism_End_Members m_endMembers;
    private End_Members m_norm_end_members;
    private Input_Data m_norm_oxides;
    private Elements m_norm_tcatfch;
    private Data_Validation m_data_validation;
    public Output_Data(){}
    public Output_Data(Prism_End_Members em)
    {
        this.m_endMembers = em;

        
    }
    public Output_Data(Prism_End_Members em, End_Members nem, Input_Data id,Elements n3c, Data_Validation dv)
    {
        this.m_endMembers = em;
        this.m_norm_end_members = nem;
        this.m_norm_oxides = id;
        this.m_norm_tcatfch = n3c;
        this.m_data_validation = dv;
    }
    public Prism_End_Members getEndMembers()
    {
        return this.m_endMembers;
    }
    public End_Members getNormEndMembers()
    {
        return this.m_norm_end_members;
    }
    public Input_Data getNormOxides()
    {
        return this.m_norm_oxides;
    }
    public Elements getNorm3C4Ch()
    {
        return this.m_norm_tcatfch;
    }
    public Data_Validation getDataValidation()
    {
        return m_data_validation;
    }
}
