/*
 * Names slots 2 and 3 TiMg2O4 and TiFe2O4 on top of the base names, and keeps isMag false.
 */
using UnityEngine;
public class Ti_Prism_End_Members : Prism_End_Members
{
    public const int TIMG2O4 = 2;
    public const int TIFE2O4 = 3;
    public Ti_Prism_End_Members():base()
    {
        m_names[TIMG2O4]="TiMg2O4";
        m_names[TIFE2O4]="TiFe2O4";
        isMag = false;
    }
}
