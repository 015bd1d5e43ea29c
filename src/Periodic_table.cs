/*
 * Builds one Oxide per entry, holding molar weight, cation count, valence, oxygen count and cation
 * atomic weight, and getOxide hands entries back by index. In every row the cation charge balances
 * the oxygen, so nCation times valence equals twice nOxygen; for Al2O3 that is 2 × 3 = 2 × 3.
 */
using UnityEngine;

/// <summary>
/// A fixed table of 19 oxides, filled in the order of the Name_Database oxide indices, from SiO2 at
/// 0 to CoO at 16, then Na2O and K2O.
/// </summary>
public class Periodic_Table
{
    private int m_cant;
    private Oxide[] m_table;
    /// <summary>
    /// Fixed values 32 and 24, set in the constructor and returned unchanged by getX and getT.
    /// </summary>
    private int m_X, m_T;
    /// <summary>
    /// These index constants match the oxide layout of Name_Database, but slots 7 and 8, Mn2O3 and
    /// Co2O3, have no constant here.
    /// </summary>
    public const int SIO2 = 0, TIO2 = 1, AL2O3 = 3, CR2O3 = 4, V2O3 = 5, FE2O3 = 6, FEO = 9, MNO = 10, MGO = 11, CAO = 12,
                ZNO = 13, NIO = 14, NA2O = 17, K2O = 18, CuO = 15, CoO = 16, GeO2 = 2;

    public Periodic_Table()
    {
        m_cant = 19; //Numero de oxidos principales
        m_table = new Oxide[m_cant];

        m_X = 32;
        m_T = 24;

        int n = 0;
        m_table[n++] = new Oxide("SiO2", "Si", 60.084, 1, 4, 2, 28.086);
        m_table[n++] = new Oxide("TiO2", "Ti", 79.898, 1, 4, 2, 47.9);
        m_table[n++] = new Oxide("GeO2", "Ge", 104.628, 1, 4, 2, 72.63);
        m_table[n++] = new Oxide("Al2O3", "Al", 101.96, 2, 3, 3, 26.9815);
        m_table[n++] = new Oxide("Cr2O3", "Cr", 151.989, 2, 3, 3, 51.996);
        m_table[n++] = new Oxide("V2O3", "V", 149.8798, 2, 3, 3, 50.9414);
        // Iron uses "Fe3" and "Fe2" as cation labels to keep its two oxides apart, while both
        // manganese oxides use plain "Mn" and both cobalt oxides use plain "Co".
        m_table[n++] = new Oxide("Fe2O3", "Fe3", 159.691, 2, 3, 3, 55.847);
        m_table[n++] = new Oxide("Mn2O3", "Mn", 157.873, 2, 3, 3, 54.938);
        m_table[n++] = new Oxide("Co2O3", "Co", 165.863, 2, 3, 3, 58.933);
        m_table[n++] = new Oxide("FeO", "Fe2", 71.846, 1, 2, 1, 55.847);
        m_table[n++] = new Oxide("MnO", "Mn", 70.937, 1, 2, 1, 54.938);
        m_table[n++] = new Oxide("MgO", "Mg", 40.304, 1, 2, 1, 24.305);
        m_table[n++] = new Oxide("CaO", "Ca", 56.079, 1, 2, 1, 40.08);
        m_table[n++] = new Oxide("ZnO", "Zn", 81.379, 1, 2, 1, 65.38);
        m_table[n++] = new Oxide("NiO", "Ni", 74.709, 1, 2, 1, 58.71);
        m_table[n++] = new Oxide("CuO", "Cu", 79.545, 1, 2, 1, 63.546);
        m_table[n++] = new Oxide("CoO", "Co", 74.932, 1, 2, 1, 58.933);
        m_table[n++] = new Oxide("Na2O", "Na", 61.979, 2, 1, 1, 22.99);
        m_table[n++] = new Oxide("K2O", "K", 94.196, 2, 1, 1, 39.098);

    }

    public Oxide getOxide(int oxide)
    {
        Debug.Log("en la tabla periodica tengo " + m_table.Length + " y quiere acceder a " + oxide);
        // There is no bounds check; an index outside 0 to 18 throws IndexOutOfRangeException.
        return m_table[oxide];
    }

    public int getX() { return m_X; }

    public int getT() { return m_T; }
}
