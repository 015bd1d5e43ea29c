/*
 * Uses the same indexed store with a running total as Elements, but sized for 31 values. print
 * logs each value to the Unity console and then logs a sum it recomputes from the array, which can
 * be compared with getTotal.
 */
using UnityEngine;
public class End_Members 
{
    private  double[] m_values;
    private  string[] m_names;
    private double m_totalSum;
    private int m_cant;
    public End_Members()
    {
        m_cant = 31 ;
        m_values = new double[m_cant];
        for (int i = 0; i<m_cant ; i++)
        {
            m_values[i] = 0;
        }
        m_totalSum=0;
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
            // Adjusting the total by the difference keeps m_totalSum equal to the sum of all 31
            // slots after each accepted write. A rejected index leaves the total unchanged.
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
    private void initNames()
    {
        m_names = new string[m_cant];
    }
    public void print()
    {
        // Sums the array directly instead of reading m_totalSum, so the logged "Suma" reflects the
        // stored values as they are.
        double n =0;
        for (int i = 0; i<m_cant; i++)
        {
            n+=m_values[i];
            Debug.Log( " viendo " + i + " ="+this.m_values[i] );
        }
        Debug.Log("Suma " + n);
    }
}
