/*
 * Names slots 2 and 3 MgFe2O4 and FeFe2O4 and flags the set as magnetite, after the base
 * constructor has created the names array.
 */
using UnityEngine;
public class Sp_Prism_End_Members : Prism_End_Members
{
    public const int MGFE2O4 = 2;
    public const int FEFE2O4 = 3;
    public Sp_Prism_End_Members():base()
    {
        m_names[MGFE2O4]="MgFe2O4";
        m_names[FEFE2O4]="FeFe2O4";
        isMag = true;
    }
}
