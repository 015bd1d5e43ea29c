using UnityEngine;
/// <summary>
/// Seventeen oxide values, each starting at -1 to mark "not set"; the total starts at zero.
/// </summary>
public class Input_Data 
{
    private Name_Database names;
    private string m_name;
    private double[] m_values;
    private double m_totalSum;
    private int m_cant;
    public Input_Data()
    {
        m_cant = 17;
        m_values = new double[m_cant];
        for (int i = 0; i<m_cant ; i++)
        {
            m_values[i]= -1;
        }
        m_totalSum = 0;
        names = new Name_Database();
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
        // Rounded to ten decimals so float drift in the running total does not show.
        return System.Math.Round(this.m_totalSum,10);
    }
    //set el valor del elemento index. Retorna true si no problems, false mlc.
    public bool setValue(int index, double v)
    {
        // NaN and infinities, such as a 0/0 share, become zero before storing, whatever the
        // culture calls them.
        if(double.IsNaN(v) || double.IsInfinity(v))
        {
            v=0;
        }
        if (index < m_cant && index >= 0)
        {
            // A -1 slot was never added to the total, so only a set value is subtracted.
            if(m_values[index]!=-1)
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
    public string getName()
    {
        return this.m_name;
    }
    public void setName(string name)
    {
        this.m_name = name;
    }
    public int length()
    {
        return this.m_values.Length;
    }
    public void print()
    {
        for(int i = 0; i<m_cant ; i++)
        {
            Debug.Log(i + " "+ names.getNamesOx(i) + "= "+this.m_values[i]);
        }
    }
}
