/*
 * Holds four fixed lookup tables of chemical display names: end-member spinels, oxides, elements
 * and pairs of spinels. The constructor fills each table once, and the tables are read back by
 * integer index. The public static int fields are the indices, so a caller passes one of them to
 * the matching getter and gets its string back. Oxides and elements share one index layout, so the
 * element at an index is the cation of the oxide at that index: FE3 and FE2O3 are both 6, and FE2
 * and FEO are both 9. Each getter returns the text "Invalid index" instead of throwing when the
 * index is outside its table.
 */
using UnityEngine;

/// <summary>
/// Each new instance builds its own copies of the four arrays; only the index fields are static.
/// </summary>
public class Name_Database
{
    /// <summary>
    /// End-member spinel names, 31 slots indexed by MGAL2O4 through GEFE2O4.
    /// </summary>
    private string[] m_names_em;
    /// <summary>
    /// Oxide formulas, 17 slots indexed by SIO2 through COO.
    /// </summary>
    private string[] m_names_ox;
    /// <summary>
    /// Element labels, 17 slots using the same indices as the oxides, with separate slots for each
    /// valence of iron, manganese and cobalt.
    /// </summary>
    private string[] m_names_el;
    /// <summary>
    /// Names of spinel pairs, 87 slots indexed by the group constants, each written as two
    /// end-member formulas joined by a slash.
    /// </summary>
    private string[] m_names_dv;
    /// <summary>
    /// Each count sets the length of its array in the constructor, and for end-members and pairs it
    /// is also the bound the getter checks. It must stay one more than the largest index of its
    /// group, or the constructor throws IndexOutOfRangeException.
    /// </summary>
    private int m_cant_em;
    private int m_cant_ox;
    private int m_cant_el;
    private int m_cant_dv;

	//NOMBRES DE SPINELS
    static public int MGAL2O4 = 0, FEAL2O4 = 1, MNAL2O4 = 2, ZNAL2O4 = 3, NIAL2O4 = 4, CUAL2O4 = 5;
    /// <summary>
    /// The end-member indices run without gaps from 0 to 30 across these lines, matching m_cant_em
    /// = 31.
    /// </summary>
    static public int MGFE2O4 = 6, FEFE2O4 = 7, MNFE2O4 = 8, ZNFE2O4 = 9, NIFE2O4 = 10, CUFE2O4 = 11;
    static public int FEMN2O4 = 12, MGMN2O4 = 13, MNMN2O4 = 14, ZNMN2O4 = 15;
    static public int MGCR2O4 = 16, FECR2O4 = 17, MNCR2O4 = 18, ZNCR2O4 = 19, NICR2O4 = 20, COCRO4 = 21;
    static public int MGV2O4 = 22, FEV2O4 = 23, MNV2O4 = 24;
    static public int CO3O4 = 25; 
    /// <summary>
    /// GEFE2O4 = 30 is the last end-member index; a new end-member would take 31 and need m_cant_em
    /// raised to 32.
    /// </summary>
    static public int TIMG2O4 = 26, TIFE2O4 = 27, SIMG2O4 = 28, SIFE2O4 = 29, GEFE2O4 = 30;


    //NOMBRES DE LOS OXIDOS
    //SI, TI, GE, 
    static public int SIO2 = 0, TIO2 = 1, GEO2 = 2;
    //AL, CR, V, FE2(), MN3(),  CO3(), FE2(), MN2(), MG, CA
    static public int AL2O3 = 3, CR2O3 = 4, V2O3 = 5, FE2O3 = 6, MN2O3 = 7, CO2O3 = 8, FEO = 9, MNO = 10, MGO = 11, CAO = 12;
    //ZN, NI, CU, CO2
    static public int ZNO = 13, NIO = 14, CUO = 15, COO = 16;

    //NOMBRES DE ELEMENTOS
    //SI, TI, GE
    static public int SI = 0, TI = 1, GE = 2;
    //AL, CR, V, 
    static public int AL = 3, CR = 4, V = 5;
    //FE3+, MN3+, CO3+
    static public int FE3 = 6, MN3 = 7, CO3 = 8;
    //FE2,MN2,
    static public int FE2 = 9, MN2 = 10;
    //MG, CA
    static public int MG = 11, CA = 12;
    //ZN
    static public int ZN = 13;
    //NI
    static public int Ni = 14;
    //CU
    static public int CU = 15;
    //CO2
    static public int CO2 = 16;



    //GRUPOS DE ESPINELAS
    static public int FeAl2O4_MgAl2O4 = 0, FeFe2O4_MgFe2O4 = 1, FeCr2O4_MgCr2O4 = 2, FeV2O4_MgV2O4 = 3, SiFe2O4_SiMg2O4 = 4, TiFe2O4_TiMg2O4 = 5, FeMn2O4_MgMn2O4 = 6;
    /// <summary>
    /// The pair indices run from 0 to 86 with no gaps, so m_cant_dv is 87. Each constant's name is
    /// the two formulas of its string with the slash replaced by an underscore.
    /// </summary>
    static public int MnAl2O4_FeAl2O4 = 7, MnFe2O4_FeFe2O4 = 8, MnCr2O4_FeCr2O4 = 9, MnV2O4_FeV2O4 = 10, MnMn2O4_FeMn2O4 = 11;
    static public int MnAl2O4_MgAl2O4 = 12, MnFe2O4_MgFe2O4 = 13, MnCr2O4_MgCr2O4 = 14, MnV2O4_MgV2O4 = 15, MnMn2O4_MgMn2O4 = 16;
    static public int MgCr2O4_MgAl2O4 = 17, FeCr2O4_FeAl2O4 = 18, MnCr2O4_MnAl2O4 = 19, ZnCr2O4_ZnAl2O4 = 20, NiCr2O4_NiAl2O4 = 21;
    static public int MgFe2O4_MgAl2O4 = 22, FeFe2O4_FeAl2O4 = 23, MnFe2O4_MnAl2O4 = 24, ZnFe2O4_ZnAl2O4 = 25, NiFe2O4_NiAl2O4 = 26, CuFe2O4_CuAl2O4 = 27;
    static public int MgFe2O4_MgCr2O4 = 28, FeFe2O4_FeCr2O4 = 29, MnFe2O4_MnCr2O4 = 30, ZnFe2O4_ZnCr2O4 = 31, NiFe2O4_NiCr2O4 = 32;
    /// <summary>
    /// From here on each pair index has its own line, and the values keep counting up by one from
    /// 33.
    /// </summary>
    static public int TiMg2O4_MgAl2O4 = 33;
    static public int Fe2TiO4_FeAl2O4 = 34;
    static public int Mg2TiO4_MgCr2O4 = 35;
    static public int Fe2TiO4_FeCr2O4 = 36;
    static public int MgV2O4_MgAl2O4 = 37;
    static public int FeV2O4_FeAl2O4 = 38;
    static public int MnV2O4_MnAl2O4 = 39;
    static public int MgMn2O4_MgAl2O4 = 40;
    static public int FeMn2O4_FeAl2O4 = 41;
    static public int MnMn2O4_MnAl2O4 = 42;
    static public int ZnMn2O4_ZnAl2O4 = 43;
    static public int MgMn2O4_MgCr2O4 = 44;
    static public int FeMn2O4_FeCr2O4 = 45;
    static public int MnMn2O4_MnCr2O4 = 46;
    static public int ZnMn2O4_ZnCr2O4 = 47;
    static public int MgMn2O4_MgFe2O4 = 48;
    static public int FeMn2O4_FeFe2O4 = 49;
    static public int MnMn2O4_MnFe2O4 = 50;
    static public int ZnMn2O4_ZnFe2O4 = 51;
    static public int MgMn2O4_MgV2O4 = 52;
    static public int FeMn2O4_FeV2O4 = 53;
    static public int MnMn2O4_MnV2O4 = 54;
    static public int MgFe2O4_MgV2O4 = 55;
    static public int FeFe2O4_FeV2O4 = 56;
    static public int MnFe2O4_MnV2O4 = 57;
    static public int ZnAl2O4_FeAl2O4 = 58;
    static public int ZnFe2O4_FeFe2O4 = 59;
    static public int ZnCr2O4_FeCr2O4 = 60;
    static public int ZnAl2O4_MgAl2O4 = 61;
    static public int ZnFe2O4_MgFe2O4 = 62;
    static public int ZnCr2O4_MgCr2O4 = 63;
    static public int ZnAl2O4_MnAl2O4 = 64;
    static public int ZnFe2O4_MnFe2O4 = 65;
    static public int ZnCr2O4_MnCr2O4 = 66;
    static public int CuAl2O4_FeAl2O4 = 67;
    static public int CuFe2O4_FeFe2O4 = 68;
    static public int CuAl2O4_MgAl2O4 = 69;
    static public int CuFe2O4_MgFe2O4 = 70;
    static public int CuAl2O4_MnAl2O4 = 71;
    static public int CuFe2O4_MnFe2O4 = 72;
    static public int CuAl2O4_ZnAl2O4 = 73;
    static public int CuFe2O4_ZnFe2O4 = 74;
    static public int NiAl2O4_FeAl2O4 = 75;
    static public int NiFe2O4_FeFe2O4 = 76;
    static public int NiCr2O4_FeCr2O4 = 77;
    static public int NiAl2O4_MgAl2O4 = 78;
    static public int NiFe2O4_MgFe2O4 = 79;
    static public int NiCr2O4_MgCr2O4 = 80;
    static public int NiAl2O4_MnAl2O4 = 81;
    static public int NiFe2O4_MnFe2O4 = 82;
    static public int NiCr2O4_MnCr2O4 = 83;
    static public int NiAl2O4_ZnAl2O4 = 84;
    static public int NiFe2O4_ZnFe2O4 = 85;
    /// <summary>
    /// NiCr2O4_ZnCr2O4 = 86 is the highest pair index and fills the last slot of m_names_dv.
    /// </summary>
    static public int NiCr2O4_ZnCr2O4 = 86;

    /// <summary>
    /// Allocates each array from its count and writes every slot by its named index, so the order
    /// of the assignments does not matter as long as every index from 0 to count minus one is
    /// written. A slot left out would stay null, and its getter would return null rather than
    /// "Invalid index".
    /// </summary>
    public Name_Database()
    {
        //NOMBRES DE SPINELS
        m_cant_em = 31;
        m_names_em = new string[m_cant_em];
        m_names_em[MGAL2O4] = "MgAl2O4";
        m_names_em[FEAL2O4] = "FeAl2O4";
        m_names_em[MNAL2O4] = "MnAl2O4";
        m_names_em[ZNAL2O4] = "ZnAl2O4";
        m_names_em[NIAL2O4] = "NiAl2O4";
        m_names_em[CUAL2O4] = "CuAl2O4";
        m_names_em[MGFE2O4] = "MgFe2O4";
        m_names_em[FEFE2O4] = "FeFe2O4";
        m_names_em[MNFE2O4] = "MnFe2O4";
        m_names_em[ZNFE2O4] = "ZnFe2O4";
        m_names_em[NIFE2O4] = "NiFe2O4";
        m_names_em[CUFE2O4] = "CuFe2O4";
        m_names_em[FEMN2O4] = "FeMn2O4";
        m_names_em[MGMN2O4] = "MgMn2O4";
        m_names_em[MNMN2O4] = "MnMn2O4";
        m_names_em[ZNMN2O4] = "ZnMn2O4";
        m_names_em[MGCR2O4] = "MgCr2O4";
        m_names_em[FECR2O4] = "FeCr2O4";
        m_names_em[MNCR2O4] = "MnCr2O4";
        m_names_em[ZNCR2O4] = "ZnCr2O4";
        m_names_em[NICR2O4] = "NiCr2O4";
        m_names_em[COCRO4] = "CoCrO4";
        m_names_em[MGV2O4] = "MgV2O4";
        m_names_em[FEV2O4] = "FeV2O4";
        m_names_em[MNV2O4] = "MnV2O4";
        // The CO3O4 index is stored under the label "CoCo2O4", and COCRO4 above under "CoCrO4".
        m_names_em[CO3O4] = "CoCo2O4";
        m_names_em[TIMG2O4] = "TiMg2O4";
        m_names_em[TIFE2O4] = "TiFe2O4";
        m_names_em[SIMG2O4] = "SiMg2O4";
        m_names_em[SIFE2O4] = "SiFe2O4";
        m_names_em[GEFE2O4] = "GeFe2O4";

        //NOMBRES DE LOS OXIDOS
        m_cant_ox = 17;
        // Oxide slots follow the order silicon, titanium, germanium, then the trivalent oxides,
        // then the divalent ones; Periodic_Table fills its array in this same order.
        m_names_ox = new string[m_cant_ox];
        m_names_ox[SIO2] = "SiO2";
        m_names_ox[TIO2] = "TiO2";
        m_names_ox[GEO2] = "GeO2";
        m_names_ox[AL2O3] = "Al2O3";
        m_names_ox[CR2O3] = "Cr2O3";
        m_names_ox[V2O3] = "V2O3";
        m_names_ox[FE2O3] = "Fe2O3";
        m_names_ox[MN2O3] = "Mn2O3";
        m_names_ox[CO2O3] = "Co2O3";
        m_names_ox[FEO] = "FeO";
        m_names_ox[MNO] = "MnO";
        m_names_ox[MGO] = "MgO";
        m_names_ox[CAO] = "CaO";
        m_names_ox[ZNO] = "ZnO";
        m_names_ox[NIO] = "NiO";
        m_names_ox[CUO] = "CuO";
        m_names_ox[COO] = "CoO";

        //NOMBRES DE ELEMENTOS
        m_cant_el = 17;
        m_names_el = new string[m_cant_el];
        m_names_el[SI] = "Si";
        m_names_el[TI] = "Ti";
        m_names_el[GE] = "Ge";
        m_names_el[AL] = "Al";
        m_names_el[CR] = "Cr";
        m_names_el[V] = "V";
        // Iron, manganese and cobalt carry their charge in the label so their two valences stay
        // apart: index 6 gives "Fe3+" and index 9 gives "Fe2+".
        m_names_el[FE3] = "Fe3+";
        m_names_el[MN3] = "Mn3+";
        m_names_el[CO3] = "Co3+";
        m_names_el[FE2] = "Fe2+";
        m_names_el[MN2] = "Mn2+";
        m_names_el[MG] = "Mg";
        m_names_el[CA] = "Ca";
        m_names_el[ZN] = "Zn";
        m_names_el[Ni] = "Ni";
        m_names_el[CU] = "Cu";
        // Index CO2 gives plain "Co" with no charge, while CO3 at 8 gives "Co3+".
        m_names_el[CO2] = "Co";

        //GRUPOS DE ESPINELAS
        m_cant_dv = 87;
        // One slot for each pair index from 0 to 86.
        m_names_dv = new string[m_cant_dv];
        // The string written here is the one shown to the user.
        m_names_dv[FeAl2O4_MgAl2O4] = "FeAl2O4/MgAl2O4";
        m_names_dv[FeFe2O4_MgFe2O4] = "FeFe2O4/MgFe2O4";
        m_names_dv[FeCr2O4_MgCr2O4] = "FeCr2O4/MgCr2O4";
        m_names_dv[FeV2O4_MgV2O4] = "FeV2O4/MgV2O4";
        m_names_dv[SiFe2O4_SiMg2O4] = "SiFe2O4/SiMg2O4";
        m_names_dv[TiFe2O4_TiMg2O4] = "TiFe2O4/TiMg2O4";
        m_names_dv[FeMn2O4_MgMn2O4] = "FeMn2O4/MgMn2O4";
        m_names_dv[MnAl2O4_FeAl2O4] = "MnAl2O4/FeAl2O4";
        m_names_dv[MnFe2O4_FeFe2O4] = "MnFe2O4/FeFe2O4";
        m_names_dv[MnCr2O4_FeCr2O4] = "MnCr2O4/FeCr2O4";
        m_names_dv[MnV2O4_FeV2O4] = "MnV2O4/FeV2O4";
        m_names_dv[MnMn2O4_FeMn2O4] = "MnMn2O4/FeMn2O4";
        m_names_dv[MnAl2O4_MgAl2O4] = "MnAl2O4/MgAl2O4";
        m_names_dv[MnFe2O4_MgFe2O4] = "MnFe2O4/MgFe2O4";
        m_names_dv[MnCr2O4_MgCr2O4] = "MnCr2O4/MgCr2O4";
        m_names_dv[MnV2O4_MgV2O4] = "MnV2O4/MgV2O4";
        m_names_dv[MnMn2O4_MgMn2O4] = "MnMn2O4/MgMn2O4";
        m_names_dv[MgCr2O4_MgAl2O4] = "MgCr2O4/MgAl2O4";
        m_names_dv[FeCr2O4_FeAl2O4] = "FeCr2O4/FeAl2O4";
        m_names_dv[MnCr2O4_MnAl2O4] = "MnCr2O4/MnAl2O4";
        m_names_dv[ZnCr2O4_ZnAl2O4] = "ZnCr2O4/ZnAl2O4";
        m_names_dv[NiCr2O4_NiAl2O4] = "NiCr2O4/NiAl2O4";
        m_names_dv[MgFe2O4_MgAl2O4] = "MgFe2O4/MgAl2O4";
        m_names_dv[FeFe2O4_FeAl2O4] = "FeFe2O4/FeAl2O4";
        m_names_dv[MnFe2O4_MnAl2O4] = "MnFe2O4/MnAl2O4";
        m_names_dv[ZnFe2O4_ZnAl2O4] = "ZnFe2O4/ZnAl2O4";
        m_names_dv[NiFe2O4_NiAl2O4] = "NiFe2O4/NiAl2O4";
        m_names_dv[CuFe2O4_CuAl2O4] = "CuFe2O4/CuAl2O4";
        m_names_dv[MgFe2O4_MgCr2O4] = "MgFe2O4/MgCr2O4";
        m_names_dv[FeFe2O4_FeCr2O4] = "FeFe2O4/FeCr2O4";
        m_names_dv[MnFe2O4_MnCr2O4] = "MnFe2O4/MnCr2O4";
        m_names_dv[ZnFe2O4_ZnCr2O4] = "ZnFe2O4/ZnCr2O4";
        m_names_dv[NiFe2O4_NiCr2O4] = "NiFe2O4/NiCr2O4";
        m_names_dv[TiMg2O4_MgAl2O4] = "TiMg2O4/MgAl2O4";
        m_names_dv[Fe2TiO4_FeAl2O4] = "Fe2TiO4/FeAl2O4";
        m_names_dv[Mg2TiO4_MgCr2O4] = "Mg2TiO4/MgCr2O4";
        m_names_dv[Fe2TiO4_FeCr2O4] = "Fe2TiO4/FeCr2O4";
        m_names_dv[MgV2O4_MgAl2O4] = "MgV2O4/MgAl2O4";
        m_names_dv[FeV2O4_FeAl2O4] = "FeV2O4/FeAl2O4";
        m_names_dv[MnV2O4_MnAl2O4] = "MnV2O4/MnAl2O4";
        m_names_dv[MgMn2O4_MgAl2O4] = "MgMn2O4/MgAl2O4";
        m_names_dv[FeMn2O4_FeAl2O4] = "FeMn2O4/FeAl2O4";
        m_names_dv[MnMn2O4_MnAl2O4] = "MnMn2O4/MnAl2O4";
        m_names_dv[ZnMn2O4_ZnAl2O4] = "ZnMn2O4/ZnAl2O4";
        m_names_dv[MgMn2O4_MgCr2O4] = "MgMn2O4/MgCr2O4";
        m_names_dv[FeMn2O4_FeCr2O4] = "FeMn2O4/FeCr2O4";
        m_names_dv[MnMn2O4_MnCr2O4] = "MnMn2O4/MnCr2O4";
        m_names_dv[ZnMn2O4_ZnCr2O4] = "ZnMn2O4/ZnCr2O4";
        m_names_dv[MgMn2O4_MgFe2O4] = "MgMn2O4/MgFe2O4";
        m_names_dv[FeMn2O4_FeFe2O4] = "FeMn2O4/FeFe2O4";
        m_names_dv[MnMn2O4_MnFe2O4] = "MnMn2O4/MnFe2O4";
        m_names_dv[ZnMn2O4_ZnFe2O4] = "ZnMn2O4/ZnFe2O4";
        m_names_dv[MgMn2O4_MgV2O4] = "MgMn2O4/MgV2O4";
        m_names_dv[FeMn2O4_FeV2O4] = "FeMn2O4/FeV2O4";
        m_names_dv[MnMn2O4_MnV2O4] = "MnMn2O4/MnV2O4";
        m_names_dv[MgFe2O4_MgV2O4] = "MgFe2O4/MgV2O4";
        m_names_dv[FeFe2O4_FeV2O4] = "FeFe2O4/FeV2O4";
        m_names_dv[MnFe2O4_MnV2O4] = "MnFe2O4/MnV2O4";
        m_names_dv[ZnAl2O4_FeAl2O4] = "ZnAl2O4/FeAl2O4";
        m_names_dv[ZnFe2O4_FeFe2O4] = "ZnFe2O4/FeFe2O4";
        m_names_dv[ZnCr2O4_FeCr2O4] = "ZnCr2O4/FeCr2O4";
        m_names_dv[ZnAl2O4_MgAl2O4] = "ZnAl2O4/MgAl2O4";
        m_names_dv[ZnFe2O4_MgFe2O4] = "ZnFe2O4/MgFe2O4";
        m_names_dv[ZnCr2O4_MgCr2O4] = "ZnCr2O4/MgCr2O4";
        m_names_dv[ZnAl2O4_MnAl2O4] = "ZnAl2O4/MnAl2O4";
        m_names_dv[ZnFe2O4_MnFe2O4] = "ZnFe2O4/MnFe2O4";
        m_names_dv[ZnCr2O4_MnCr2O4] = "ZnCr2O4/MnCr2O4";
        m_names_dv[CuAl2O4_FeAl2O4] = "CuAl2O4/FeAl2O4";
        m_names_dv[CuFe2O4_FeFe2O4] = "CuFe2O4/FeFe2O4";
        m_names_dv[CuAl2O4_MgAl2O4] = "CuAl2O4/MgAl2O4";
        m_names_dv[CuFe2O4_MgFe2O4] = "CuFe2O4/MgFe2O4";
        m_names_dv[CuAl2O4_MnAl2O4] = "CuAl2O4/MnAl2O4";
        m_names_dv[CuFe2O4_MnFe2O4] = "CuFe2O4/MnFe2O4";
        m_names_dv[CuAl2O4_ZnAl2O4] = "CuAl2O4/ZnAl2O4";
        m_names_dv[CuFe2O4_ZnFe2O4] = "CuFe2O4/ZnFe2O4";
        m_names_dv[NiAl2O4_FeAl2O4] = "NiAl2O4/FeAl2O4";
        m_names_dv[NiFe2O4_FeFe2O4] = "NiFe2O4/FeFe2O4";
        m_names_dv[NiCr2O4_FeCr2O4] = "NiCr2O4/FeCr2O4";
        m_names_dv[NiAl2O4_MgAl2O4] = "NiAl2O4/MgAl2O4";
        m_names_dv[NiFe2O4_MgFe2O4] = "NiFe2O4/MgFe2O4";
        m_names_dv[NiCr2O4_MgCr2O4] = "NiCr2O4/MgCr2O4";
        m_names_dv[NiAl2O4_MnAl2O4] = "NiAl2O4/MnAl2O4";
        m_names_dv[NiFe2O4_MnFe2O4] = "NiFe2O4/MnFe2O4";
        m_names_dv[NiCr2O4_MnCr2O4] = "NiCr2O4/MnCr2O4";
        m_names_dv[NiAl2O4_ZnAl2O4] = "NiAl2O4/ZnAl2O4";
        m_names_dv[NiFe2O4_ZnFe2O4] = "NiFe2O4/ZnFe2O4";
        m_names_dv[NiCr2O4_ZnCr2O4] = "NiCr2O4/ZnCr2O4";
    }

    /// <summary>
    /// Checks the index against m_cant_em rather than the constants, so getNamesEM(30) returns
    /// "GeFe2O4", while getNamesEM(31) or any negative value returns "Invalid index".
    /// </summary>
    public string getNamesEM(int em)
    {
        if (em >= 0 && em < m_cant_em)
        {
            return m_names_em[em];
        }
        // Out-of-range input yields this text instead of an exception, so a caller that prints the
        // result shows the text rather than failing.
        return "Invalid index";
    }

    /// <summary>
    /// The bounds come from the first and last oxide constants, SIO2 = 0 and COO = 16, which fit
    /// the 17-slot array. Adding an oxide after COO would need this check changed as well as
    /// m_cant_ox.
    /// </summary>
    public string getNamesOx(int ox)
    {
        if (ox >= SIO2 && ox <= COO)
        {
            return m_names_ox[ox];
        }
        return "Invalid index";
    }

    /// <summary>
    /// Uses the same bound pattern as getNamesOx with SI = 0 and CO2 = 16; for example,
    /// getNamesEl(MN3) returns "Mn3+" and getNamesEl(17) returns "Invalid index".
    /// </summary>
    public string getNamesEl(int el)
    {
        if (el >= SI && el <= CO2)
        {
            return m_names_el[el];
        }
        return "Invalid index";
    }

    /// <summary>
    /// Looks up a pair name by group index, bounded by m_cant_dv; getNamesDv(FeCr2O4_FeAl2O4),
    /// which is 18, returns "FeCr2O4/FeAl2O4".
    /// </summary>
    public string getNamesDv(int em)
    {
        if (em >= 0 && em < m_cant_dv)
        {
            return m_names_dv[em];
        }
        return "Invalid index";
    }
}
