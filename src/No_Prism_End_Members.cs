/*
 * Uses the base end-member set with isPlottedOnePrism and isMagnetite both false, and leaves slots
 * 2 and 3 with empty names.
 */
using UnityEngine;
public class No_Prism_End_Members : Prism_End_Members
{
    public No_Prism_End_Members():base() 
    {
        this.plottedOnePrism = false;
        this.isMag = false;
    }
}
