/*
 * Holds a fixed block of 87 doubles, all starting at zero, behind bounds-checked access. A read
 * outside 0..86 returns -1, and a write outside that range is refused with false instead of
 * throwing.
 */
using UnityEngine;
public class Data_Validation
{
    private double[] m_values;
    private int m_cant;
    public Data_Validation()
    {
        m_cant = 87;
        m_values= new double[m_cant];
        for (int i = 0; i<m_cant ; i++)
        {
            m_values[i] = 0;
        }
    }
    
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
    
    public bool setValue(int index,double v)
    {
        if (index < m_cant && index >= 0)
        {
            this.m_values[index] = v;
            return true;
        }
        else
        {
            return false;
        }
    }
    private void initNames()
    {
    }
}
