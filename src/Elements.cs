/*
 * Stores 17 per-element values with a running total. setValue keeps the total current, so getTotal
 * needs no loop. The two sum helpers add fixed subsets of slots looked up through Name_Database
 * indices.
 */
using UnityEngine;
public class  Elements 
{
    private double[] m_values;
    private double m_totalSum;
    private int  m_cant;

    public Elements()
    {
        m_cant = 17;
        m_values = new double[m_cant];
        for (int i = 0; i<m_cant ; i++)
        {
            m_values[i]=0;
        }
        m_totalSum = 0;
    }
    //devuelve el indice-esimo elemento, o -1 si el indice no existe.
    public double getValue(int index)
    {
        if (index < m_cant && index >= 0 )
        {
            return this.m_values[index];
        }
        else
        {
            return -1;
        }
    }
    public double getTotal()
    {
        return this.m_totalSum;
    }
    //set el valor del elemento index. Retorna true si no problems, false mlc.
    public bool setValue(int index, double v)
    {
        if (index < m_cant && index >= 0)
        {
            // Subtracting the old value and then adding the new one keeps m_totalSum equal to the
            // sum of all slots. For example, if the total is 10 and one slot holding 2 is set to
            // 5, the total becomes 10 - 2 + 5 = 13.
            this.m_totalSum -= m_values[index];
            this.m_values[index] = v;
            this.m_totalSum += m_values[index];
            return true;
        }
        else
        {
            return false;
        }
    }
    
    public double calculateSumr3()
    {
        // getValue returns -1 for an out-of-range index, so these sums are only meaningful while
        // Name_Database.AL, CR, FE3, FE2 and MG all fall within 0..16.
        return getValue(Name_Database.AL)+ getValue(Name_Database.CR)+ getValue(Name_Database.FE3);
    }
    public double calculateSumr2()
    {
        return getValue(Name_Database.FE2)+getValue(Name_Database.MG);
    }
}
