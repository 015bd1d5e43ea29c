/*
 * Stores six end-member fractions with names and a running total, and serves as the base for the
 * Ti, Sp and No variants. Slots 0, 1, 4 and 5 get fixed names in initNames. Slots 2 and 3 start
 * blank, and the subclass constructors name them after base() has run. isMag and plottedOnePrism
 * are flags that the subclasses set.
 */
using UnityEngine;
public class Prism_End_Members
{
    public const int MGAL2O4 = 0;
    public const int FEAL2O4 = 1;
    protected bool isMag;
    public bool isPlottedOnePrism()
    {
        return this.plottedOnePrism;
    }
    public bool isMagnetite()
    {
        return this.isMag;
    }
    public const int MGCR2O4 = 4;
    public const int FECR2O4 = 5;
    
    /// <summary>
    /// Defaults to true; No_Prism_End_Members sets it false in its constructor.
    /// </summary>
    protected bool plottedOnePrism = true;
    protected double[] m_EM;
    protected string[] m_names;
    protected const int m_cant = 6;
    /// <summary>
    /// Kept equal to the sum of m_EM by setValue's subtract-then-add update.
    /// </summary>
    protected double m_totalSum;
    private bool m_valid;
    public Prism_End_Members()
    {
        //init m_EM & m_names
        m_EM = new double[m_cant];
        for (int i = 0; i<m_cant ; i++)
        {
            m_EM[i] = 0;
        }
        initNames();
        m_totalSum = 0;
        m_valid = true;
    }
    ~Prism_End_Members()
    {
        this.m_EM = new double[m_cant];
        this.m_names = new string[m_cant];
    } 
    //devuelve el indice-esimo elemento, o 0 si el indice no existe.
    public double getValue(int index)
    {
        // Unlike the other stores, an out-of-range index reads as 0 here, so a bad index adds
        // nothing to a sum.
        if ( index >=0  && index < m_cant)
        {
            return this.m_EM[index];
        }
        else
        {
            return 0;
        }
    }
    //set el valor del elemento index. Retorna true si no problems, false mlc.
    public bool setValue(int index, double v)
    {
        if (index < m_cant && index >= 0)
        {
            // For example, if m_EM holds 0.2 and 0.3 and slot 0 changes from 0.2 to 0.5, the total
            // moves from 0.5 to 0.8.
            this.m_totalSum -= m_EM[index];
            this.m_EM[index] = v;
            this.m_totalSum += m_EM[index];
            return true;
        }
        else
        {
            return false;
        }
    }
    public double getTotal()
    {
        return this.m_totalSum;
    }
    //devuelve el string con el nombre del mineral, retorna vacio si el indice
    //hace overflow
    public string getName(int index)
    {
        // An out-of-range index returns an empty string rather than throwing.
        if (index >= 0 && index < m_cant)
        {
            return this.m_names[index];
        }
        else
        {
            return "";
        }
    }
    
    public void setInvalid()
    {
        m_valid = false;
    }
    protected void initNames()
    {
        m_names = new string[m_cant];
        m_names[MGAL2O4]="MgAl2O4";
        m_names[FEAL2O4]="FeAl2O4";
        // Left blank so that the subclass constructors can assign their own names to these two
        // slots.
        m_names[2]="";
        m_names[3]="";
        m_names[MGCR2O4]="MgCr2O4";
        m_names[FECR2O4]="FeCr2O4";
    }
    
}
