/*
 * Stores one oxide's formula data: name, cation label, molar weight, cation and oxygen counts per
 * formula, cation valence and cation atomic weight. A constructor sets these once, and getters
 * read them.
 */
using UnityEngine;

public class Oxide
{
    private string m_name; //MgO
    private string m_cation; //Mg
    private double m_molWt; //MgO weght
    private int m_nCation; //Mg 1
    private int m_nOxygen; //O 1
    private int m_valence; //2
    private double m_cationWt; //Mg weight

    public Oxide()
    {
        m_name = "";
        m_cation = "";
        m_molWt = 0.0;
        m_nCation = 0;
        m_nOxygen = 0;
        m_cationWt = 0.0;
        m_valence = 0;
    }

    /// <summary>
    /// The parameter order differs from the field order, since valence comes before the oxygen
    /// count, as in ("MgO", "Mg", 40.304, 1, 2, 1, 24.305).
    /// </summary>
    public Oxide(string n, string cat, double molWt, int ncat, int nval, int noxig, double catwt)
    {
        m_name = n;
        m_cation = cat;
        m_molWt = molWt;
        m_nCation = ncat;
        m_nOxygen = noxig;
        m_cationWt = catwt;
        m_valence = nval;
    }

    public string getName() { return m_name; }
    public string getCation() { return m_cation; }
    public double getMolWt() { return m_molWt; }
    public int getNCations() { return m_nCation; }
    public int getNOxygens() { return m_nOxygen; }
    public int getValence() {  return m_valence; }
    public double getCationWt() { return m_cationWt; }
}
