using System.Globalization;
using Xunit;

// Expected figures are worked out by hand from the formulas: cations are weight percent over molar
// weight, scaled so the charges make 64 (24 cations in a stoichiometric spinel), then per formula
// unit (over 8).
public class CalculationTests
{
    // An analysis with the given oxides and every other oxide 0, as a loaded CSV line gives it.
    private static Output_Data Recalculate(params (int oxide, double weight)[] oxides)
    {
        Input_Data input = new Input_Data();
        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
        {
            input.setValue(i, 0);
        }
        foreach ((int oxide, double weight) in oxides)
        {
            input.setValue(oxide, weight);
        }
        return new Data_Sample(input).getOutputData();
    }

    [Fact]
    public void StoichiometricSpinelIsMgAl2O4OnTheMagnetitePrism()
    {
        Output_Data output = Recalculate((Name_Database.MGO, 28.3304), (Name_Database.AL2O3, 71.6696));

        Assert.Equal(1, output.getNorm3C4Ch().getValue(Name_Database.MG), 3);
        Assert.Equal(2, output.getNorm3C4Ch().getValue(Name_Database.AL), 3);
        Assert.Equal(3, output.getNorm3C4Ch().getTotal(), 3);
        Assert.Equal(8, output.getNormEndMembers().getTotal(), 6);
        Assert.Equal(8, output.getNormEndMembers().getValue(Name_Database.MGAL2O4), 3);
        Prism_End_Members prism = output.getEndMembers();
        Assert.IsType<Sp_Prism_End_Members>(prism);
        Assert.Equal(1, prism.getValue(Prism_End_Members.MGAL2O4), 3);
        Assert.Equal(1, prism.getTotal(), 6);
    }

    [Fact]
    public void IronIsSplitOnlyWhenNoFe2O3IsGiven()
    {
        // All iron given as FeO 93 of magnetite: 32 cations on the 64 basis, so 64 * (1 - 24/32) =
        // 16 of the 24 are Fe3+. Fe2O3 = 1.1113 * 93 * 2/3 and FeO = 93 * 1/3.
        Output_Data estimated = Recalculate((Name_Database.FEO, 93));
        Assert.Equal(68.9006, estimated.getNormOxides().getValue(Name_Database.FE2O3), 3);
        Assert.Equal(31, estimated.getNormOxides().getValue(Name_Database.FEO), 3);
        Assert.Equal(2, estimated.getNorm3C4Ch().getValue(Name_Database.FE3), 3);
        Assert.Equal(1, estimated.getNorm3C4Ch().getValue(Name_Database.FE2), 3);

        Output_Data given = Recalculate((Name_Database.FE2O3, 68.97), (Name_Database.FEO, 31.03));
        Assert.Equal(68.97, given.getNormOxides().getValue(Name_Database.FE2O3));
        Assert.Equal(31.03, given.getNormOxides().getValue(Name_Database.FEO));

        // Al 12.73, Fe 0.98 and Mn 10.29 of 25.29 cations: the Fe3+ estimate of 3.27 is more than
        // the FeO, so all of the iron is ferric, and counted once.
        Elements galaxite = Recalculate((Name_Database.AL2O3, 44.798), (Name_Database.FEO, 4.856), (Name_Database.MNO, 50.346)).getNorm3C4Ch();
        Assert.Equal(0.98 / 8, galaxite.getValue(Name_Database.FE3), 3);
        Assert.Equal(0, galaxite.getValue(Name_Database.FE2));
        Assert.Equal(3, galaxite.getTotal(), 3);
    }

    [Fact]
    public void PrismFollowsTheSumsOfR2AndR3Cations()
    {
        // Ti 0.9, Fe2+ 1.9 and Al 0.2 per formula: Sum R2+ 1.9 and Sum R3+ 0.2, so the Ti prism,
        // with FeAl2O4 = 1.9 * 0.2 * 4 and TiFe2O4 = 0.9 * 1.9 * 4 as its only members.
        Prism_End_Members ulvospinel = Recalculate((Name_Database.TIO2, 71.9082), (Name_Database.FEO, 136.5074), (Name_Database.AL2O3, 10.196)).getEndMembers();
        Assert.IsType<Ti_Prism_End_Members>(ulvospinel);
        Assert.Equal(1.52 / 8.36, ulvospinel.getValue(Prism_End_Members.FEAL2O4), 3);
        Assert.Equal(6.84 / 8.36, ulvospinel.getValue(Ti_Prism_End_Members.TIFE2O4), 3);
        Assert.Equal(1, ulvospinel.getTotal(), 6);

        // Mg2SiO4 has no R3+ cations, so neither prism fits.
        Prism_End_Members ringwoodite = Recalculate((Name_Database.SIO2, 60.084), (Name_Database.MGO, 80.608)).getEndMembers();
        Assert.IsType<No_Prism_End_Members>(ringwoodite);
        Assert.Equal(0, ringwoodite.getTotal());
    }

    [Fact]
    public void InputDataStoresNaNAndInfinityAsZero()
    {
        // A culture that writes NaN and infinity in its own words.
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        try
        {
            Input_Data input = new Input_Data();
            input.setValue(Name_Database.SIO2, double.NaN);
            input.setValue(Name_Database.TIO2, double.PositiveInfinity);
            Assert.Equal(0, input.getValue(Name_Database.SIO2));
            Assert.Equal(0, input.getValue(Name_Database.TIO2));
            Assert.Equal(0, input.getTotal());

            // No Mn or Co: both of their oxide splits are 0/0.
            Input_Data oxides = Recalculate((Name_Database.MGO, 28.3304), (Name_Database.AL2O3, 71.6696)).getNormOxides();
            Assert.Equal(0, oxides.getValue(Name_Database.MN2O3));
            Assert.Equal(0, oxides.getValue(Name_Database.MNO));
            Assert.Equal(0, oxides.getValue(Name_Database.CO2O3));
            Assert.Equal(0, oxides.getValue(Name_Database.COO));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
