/// <summary>
/// Turns an oxide analysis into normalized end-member values, a prism record and a table of
/// end-member ratios, all inside calculateEndMembers. Oxide values become cation moles through the
/// periodic table built in the constructor. They are put on a 64 basis and then scaled by getT over
/// their total, and a chain of threshold tests splits Fe, Mn and Co between their two oxide slots.
/// The adjusted cations, divided by 8, are multiplied in pairs to give end members, which are
/// scaled by 8 over their total and sorted into a prism type chosen from element sums. Local
/// collections are overwritten from stage to stage, so the order of the writes matters.
/// </summary>
public class Data_Core{
/*
Description: This Class contains the methods for the mathematical calculations of the program.
*/
	//DATA MEMBERS
    private Periodic_Table m_periodicTable;
	
	//METHODS
	public Data_Core()
	{
		// Built once per Data_Core. Every oxide lookup and every getT call in calculateEndMembers
		// reads this one instance, so nothing else is carried from one call to the next.
		m_periodicTable = new Periodic_Table();
	}
    //calculates the end members from the oxide data
	public Output_Data calculateEndMembers(Input_Data id)
	{
		// MIEMBROS receives the end members scaled by 8 over their total. It is printed, read by
		// the prism step and by every ratio below, and returned.
		End_Members MIEMBROS = new End_Members();
		// Holds each oxide's value converted to cation moles. Later stages read it only to build
		// the 64-basis column.
		Input_Data moles = new Input_Data();
		// Reused. It first holds moles times valence, used only for its total. From the copy loop
		// further down it holds the adjusted cation values, which the Fe, Mn and Co steps
		// overwrite slot by slot.
		Input_Data cationsPerOxygen = new Input_Data();
		// Reused. It first holds cations on the 64 basis, whose total drives the T tests. After
		// the adjustments it holds the adjusted values divided by 8, which feed the end-member
		// products.
		Input_Data cationsBasedOn8 = new Input_Data();
		End_Members endMem = new End_Members();
		// Reused. It first holds the T-scaled values with Fe2O3 and FeO adjusted. It is then reset
		// to the input oxides, whose Fe, Mn and Co slots are re-split, and that final state is
		// returned.
		Input_Data iD = new Input_Data();
		Input_Data elem =new Input_Data();
		Elements elements = new Elements();
		Data_Validation dataValidation = new Data_Validation();
		
		//HOJA 2 DATOS Operaciones
		double oxideData = 0.0;
        // For each oxide: value times cations per formula divided by molar weight gives cation
        // moles. That result times valence goes to cationsPerOxygen. E.g. a value of 10 with 2
        // cations and molar weight 100 gives 0.2 moles; with valence 3 the product is 0.6.
        for(int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
        {
            oxideData = id.getValue(i) * m_periodicTable.getOxide(i).getNCations()
                        / m_periodicTable.getOxide(i).getMolWt();
            moles.setValue(i, oxideData);
            cationsPerOxygen.setValue(i, oxideData * m_periodicTable.getOxide(i).getValence());
        }
		
		//HOJA 3 DATOS 64 BASE
        double factor64basis = 64.0 / cationsPerOxygen.getTotal();
        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
        {
            // Cation moles times the 64-basis factor, so this column now sits on the same scale as
            // the oxygen total.
            oxideData = moles.getValue(i) * factor64basis;
            cationsBasedOn8.setValue(i, oxideData);
        }
        // ESTIMACION STOICHIOMETRICA Fe2O3 i34
        double stochFe2O3 = 64.0 * (1.0 - m_periodicTable.getT() / cationsBasedOn8.getTotal());
		
		//HOJA 4 DATOS ENDMEMBERPREL
		for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
		{
			// Multiplies every entry by the same ratio, T over the 64-basis total. Relative
			// amounts are kept while the column is rescaled toward T.
			oxideData = cationsBasedOn8.getValue(i) 
                        * m_periodicTable.getT() / cationsBasedOn8.getTotal();
			elem.setValue(i, oxideData);
		}
        // HOJA 5 DATOS ELEMENTSTOIC
        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
		{
            // Copies the T-scaled values into iD. The FE2O3 and FEO slots can then be overwritten
            // while elem keeps the unadjusted values the next tests compare against.
            iD.setValue(i, elem.getValue(i));
		}
        // The estimate replaces Fe2O3 only when the 64-basis total exceeds T and the analysis gave
        // no Fe2O3. Otherwise the T-scaled Fe2O3 is kept.
        if (cationsBasedOn8.getTotal() > m_periodicTable.getT() && 
            id.getValue(Name_Database.FE2O3) == 0.0)
        {
            iD.setValue(Name_Database.FE2O3, stochFe2O3);
           
        }
        else
        {
            iD.setValue(Name_Database.FE2O3, elem.getValue(Name_Database.FE2O3));
        }

        // FeO loses the Fe2O3 amount only when that amount is smaller, so this step never drives
        // FeO negative. E.g. FeO 5 and Fe2O3 2 give 3. When Fe2O3 is 5 or more, FeO stays at 5.
        if (iD.getValue(Name_Database.FE2O3) < elem.getValue(Name_Database.FEO))//( HOJA 5 i34<( HOJA 4 W39 ))
        {
            iD.setValue(Name_Database.FEO, elem.getValue(Name_Database.FEO) - iD.getValue(Name_Database.FE2O3));
        }
        else
        {
            iD.setValue(Name_Database.FEO, elem.getValue(Name_Database.FEO));
        }


        //HOJA 3 DATOS CARGAS Cargas
  		
		
		for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
		{
			// From here cationsPerOxygen holds the adjusted cation values, not the
			// moles-times-valence products. The Fe, Mn and Co steps below overwrite single slots
			// of it.
			cationsPerOxygen.setValue(i, iD.getValue(i));
		}


        //Calculos para Hoja 3 MnAdjust

        double Xcondizionefe2o3 = iD.getValue(Name_Database.AL) + iD.getValue(Name_Database.CR) + 
                            iD.getValue(Name_Database.V) + iD.getValue(Name_Database.FE2O3);

        // Under this test the reduced FeO value goes into the FE2O3 slot. The following statement
        // zeroes FEO under the identical test, so the two conditions must be changed together or
        // FeO would be counted twice or lost.
        if (iD.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.FE2O3) == 0 
            && Xcondizionefe2o3 > 14.0)
            {  cationsPerOxygen.setValue(Name_Database.FE2O3, iD.getValue(Name_Database.FEO)); }

            
        // FeO is zeroed under the same test, when its value has gone to the FE2O3 slot. In every
        // other case the reduced FeO from above is used.
        if (iD.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.FE2O3) == 0
            && Xcondizionefe2o3 > 14.0)
            {cationsPerOxygen.setValue(Name_Database.FEO, 0);}
        else
            { cationsPerOxygen.setValue(Name_Database.FEO, iD.getValue(Name_Database.FEO));}
        
        // HOJA 5 DATOS MnAdjust 

        double stoichiom1sin, stoichiom1conMn, mn2o3Step, mn2o3Step2;
        // All four Mn intermediates start at 0. Each one is then assigned in both branches of its
        // test, so every later read sees a computed value.
        stoichiom1sin = 0;	stoichiom1conMn = 0;
        mn2o3Step = 0; 	    mn2o3Step2 = 0;
        // Starts from the Fe2O3 estimate only when the 64-basis total exceeds T, no Mn2O3 was
        // entered and the FE2O3 slot is now exactly 0. Otherwise it starts from the T-scaled
        // Mn2O3.
        if (cationsBasedOn8.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.MN2O3) == 0
            && cationsPerOxygen.getValue(Name_Database.FE2O3) == 0)
        {
            stoichiom1sin = stochFe2O3;
        }
        else
        {
            stoichiom1sin = elem.getValue(Name_Database.MN2O3);
        }

        // Room left on 16 after the FE2O3, AL2O3, CR2O3 and V2O3 slots. E.g. 16 − 6 − 5 − 2 − 0 =
        // 3. This applies only when the iD total exceeds T, no Mn2O3 was entered and the COO slot
        // is below 16.
        if (iD.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.MN2O3) == 0
            && iD.getValue(Name_Database.COO) < 16.0)
        {
            stoichiom1conMn = 16.0 - cationsPerOxygen.getValue(Name_Database.FE2O3) - 
                            cationsPerOxygen.getValue(Name_Database.AL2O3) - cationsPerOxygen.getValue(Name_Database.CR2O3) - 
                            cationsPerOxygen.getValue(Name_Database.V2O3);
        }
        else
        {
            stoichiom1conMn = stoichiom1sin;
        }

        // Moves the whole MnO amount into the trivalent step when the room computed above exceeds
        // 8 and the COO slot exceeds 8, under the same total and no-Mn2O3 conditions.
        if (iD.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.MN2O3) == 0 
            && stoichiom1conMn > 8 && iD.getValue(Name_Database.COO) > 8)
        {
            mn2o3Step = iD.getValue(Name_Database.MNO);
        }
        else
        {
            mn2o3Step = stoichiom1conMn;
        }

        // Exact double equality with T is required here. With Mn2O3 entered and MnO above 8, the
        // excess over 8 is added. E.g. MnO 10 and a step of 1 give 3.
        if (iD.getTotal() == m_periodicTable.getT() && id.getValue(Name_Database.MN2O3) > 0
        && iD.getValue(Name_Database.MNO) > 8)
        {
            mn2o3Step2 = iD.getValue(Name_Database.MNO) - 8 + mn2o3Step;
        }
        else
        {
            mn2o3Step2 = mn2o3Step;
        }

        // The stored Mn2O3 value is what the MnO, Co2O3 and CoO steps below compare against and
        // subtract.
        cationsPerOxygen.setValue(Name_Database.MN2O3, mn2o3Step2);

        /////  MNO

        double mno, mno2, mno3;
        mno = 0;	mno2 = 0;	mno3 = 0;

        // Subtracts mn2o3Step, not the stored mn2o3Step2, from MnO when the stored Mn2O3 is
        // smaller. E.g. MnO 5 with a step of 2 gives 3.
        if (cationsPerOxygen.getValue(Name_Database.MN2O3) < iD.getValue(Name_Database.MNO))
            mno = iD.getValue(Name_Database.MNO) - mn2o3Step;
        else
            mno = iD.getValue(Name_Database.MNO);

        // An exact match between stored Mn2O3 and MnO sets MnO to 0. Any other case keeps the
        // value from the previous test.
        if (cationsPerOxygen.getValue(Name_Database.MN2O3) == iD.getValue(Name_Database.MNO))
            mno2 = 0;
        else
            mno2 = mno;

        // Caps MnO at 8 under the exact-T test used for mn2o3Step2, with the extra condition that
        // stoichiom1conMn exceeds 8.
        if (iD.getTotal() == m_periodicTable.getT() && id.getValue(Name_Database.MN2O3) > 0
             && stoichiom1conMn > 8 && iD.getValue(Name_Database.MNO) > 8)
            mno3 = 8;
        else
            mno3 = mno2;

        // Final MnO slot. It feeds the divide-by-8 stage and every MnO-based end member.
        cationsPerOxygen.setValue(Name_Database.MNO, mno3);
        // HOJA 5 DATOS CoAdjust   

        double co2o3Step = 0;   double co2o3Step2 = 0; double co2o3Step3 = 0;
        // Starts from the Fe2O3 estimate only when the 64-basis total exceeds T, no Co2O3 was
        // entered and both the FE2O3 and MN2O3 slots are now exactly 0. Otherwise it uses the
        // CO2O3 slot of iD.
        if (cationsBasedOn8.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.CO2O3) == 0
            && cationsPerOxygen.getValue(Name_Database.FE2O3) == 0 && cationsPerOxygen.getValue(Name_Database.MN2O3) == 0)
        {
            co2o3Step = stochFe2O3;
        }
        else
        {
            co2o3Step = iD.getValue(Name_Database.CO2O3);
        }

        // Sum of all five trivalent slots after the Fe and Mn steps. The next test compares it
        // with 16 exactly.
        double masscond3 = cationsPerOxygen.getValue(Name_Database.FE2O3) + cationsPerOxygen.getValue(Name_Database.MN2O3) + cationsPerOxygen.getValue(Name_Database.AL2O3) + cationsPerOxygen.getValue(Name_Database.CR2O3) + cationsPerOxygen.getValue(Name_Database.V2O3);
        // With exactly 16 here, a total above 24 and no Co2O3 given, Co2O3 is set to 0.
        if (iD.getTotal() > m_periodicTable.getT() && id.getValue(Name_Database.CO2O3) == 0 && masscond3 == 16)
        {
            co2o3Step2 = 0;
        }
        else
        {
            co2o3Step2 = co2o3Step;
        }


        // When CoO exceeds 8 and the step is below 16, Co2O3 fills what is left on 16 after the
        // other trivalent slots. E.g. 16 − 1 − 6 − 3 − 0 − 2 = 4.
        if (iD.getValue(Name_Database.COO) > 8 && co2o3Step2 < 16)
        {
            co2o3Step3 = 16 - cationsPerOxygen.getValue(Name_Database.MN2O3) - cationsPerOxygen.getValue(Name_Database.AL2O3) - cationsPerOxygen.getValue(Name_Database.CR2O3) - cationsPerOxygen.getValue(Name_Database.V2O3) - cationsPerOxygen.getValue(Name_Database.FE2O3);
        }
        else
        {
            co2o3Step3 = co2o3Step2;
        }


        // This stored value is what the CoO step compares against and subtracts.
        cationsPerOxygen.setValue(Name_Database.CO2O3, co2o3Step3);   





        //////// COO

        double coo, coo3;

        coo = 0; coo3 = 0;
        // CoO loses the stored Co2O3 only when that is smaller. Otherwise it is kept whole.
        if (cationsPerOxygen.getValue(Name_Database.CO2O3) < iD.getValue(Name_Database.COO))
            coo = iD.getValue(Name_Database.COO) - cationsPerOxygen.getValue(Name_Database.CO2O3);
        else
            coo = iD.getValue(Name_Database.COO);


        // Caps CoO at 8 only when the iD total equals T exactly, Co2O3 was entered and CoO exceeds
        // 8.
        if (iD.getTotal() == m_periodicTable.getT() && id.getValue(Name_Database.CO2O3) > 0
            && iD.getValue(Name_Database.COO) > 8)
            coo3 = 8;
        else
            coo3 = coo;


        cationsPerOxygen.setValue(Name_Database.COO, coo3);




        //HOJA 6  Cations/8oxygen &  SUITE1

        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
        {
            // Divides every adjusted value by 8. These quotients feed the FeO, MnO and CoO split
            // ratios and every end-member product below.
            cationsBasedOn8.setValue(i, cationsPerOxygen.getValue(i) / 8.0);
        }

        // Copies by raw index number. The value at each integer from SI to CO2 in cationsBasedOn8
        // goes to the same integer in elements, and the prism sums are later computed from
        // elements.
        for (int i = Name_Database.SI; i <= Name_Database.CO2; i++)
        {
            elements.setValue(i, cationsBasedOn8.getValue(i));
        }

        //HOJA 7 SORTING
        for (int i = Name_Database.SIO2; i <= Name_Database.COO; i++)
        {
            // Resets iD to the input oxides, discarding the stoichiometric values. From here iD
            // holds the analysis with only the Fe, Mn and Co pairs re-split.
            iD.setValue(i, id.getValue(i));
        }
        if (id.getValue(Name_Database.FE2O3) == 0)
        {
            // Splits the analysed FeO by the ferric share of Fe cations. The ferric part is scaled
            // by 1.1113; the ferrous part is not. E.g. FeO 10 with a share of 0.2 gives Fe2O3
            // 2.2226 and FeO 8. With both slots 0 the share is 0/0, which setValue stores as 0.
            oxideData = 1.1113 * id.getValue(Name_Database.FEO) * 
                        (cationsBasedOn8.getValue(Name_Database.FE2O3) 
                        / (cationsBasedOn8.getValue(Name_Database.FE2O3) + cationsBasedOn8.getValue(Name_Database.FEO)));
            iD.setValue( Name_Database.FE2O3, oxideData);
            oxideData = id.getValue(Name_Database.FEO)* 
                        (cationsBasedOn8.getValue(Name_Database.FEO) 
                        / (cationsBasedOn8.getValue(Name_Database.FE2O3) + cationsBasedOn8.getValue(Name_Database.FEO)));
            iD.setValue(Name_Database.FEO,oxideData );
        }
        else
        {
            // When Fe2O3 was entered, both Fe slots keep the input values unchanged.
            iD.setValue(Name_Database.FEO, id.getValue(Name_Database.FEO));
            iD.setValue(Name_Database.FE2O3, id.getValue(Name_Database.FE2O3));
        }

        if (id.getValue(Name_Database.MN2O3) == 0)
        {
            // Same split as for Fe, with a factor of 1.1128 on the Mn2O3 part. E.g. MnO 10 with an
            // equal share in both slots gives Mn2O3 5.564 and MnO 5.
            oxideData = 1.1128* id.getValue(Name_Database.MNO) *
                        (cationsBasedOn8.getValue(Name_Database.MN2O3) / 
                        (cationsBasedOn8.getValue(Name_Database.MN2O3) + cationsBasedOn8.getValue(Name_Database.MNO)));
            iD.setValue(Name_Database.MN2O3, oxideData);
            oxideData = id.getValue(Name_Database.MNO) * 
                        (cationsBasedOn8.getValue(Name_Database.MNO) / 
                        (cationsBasedOn8.getValue(Name_Database.MN2O3) + cationsBasedOn8.getValue(Name_Database.MNO)));
            iD.setValue(Name_Database.MNO, oxideData);
        }
        else
        {
            // When Mn2O3 was entered, both Mn slots keep the input values.
            iD.setValue(Name_Database.MNO,id.getValue(Name_Database.MNO));
            iD.setValue(Name_Database.MN2O3,id.getValue(Name_Database.MN2O3));
        }
        if (id.getValue(Name_Database.CO2O3) == 0)
        {
            // Same split for Co, with a factor of 1.1068 on the Co2O3 part. A zero sum of both Co
            // slots makes the share 0/0, as in the Fe case.
            oxideData = 1.1068 * id.getValue(Name_Database.COO) *
                        (cationsBasedOn8.getValue(Name_Database.CO2O3) / 
                        (cationsBasedOn8.getValue(Name_Database.CO2O3) + cationsBasedOn8.getValue(Name_Database.COO)));
            iD.setValue(Name_Database.CO2O3, oxideData);
            oxideData = id.getValue(Name_Database.COO) * 
                        (cationsBasedOn8.getValue(Name_Database.COO) / 
                        (cationsBasedOn8.getValue(Name_Database.CO2O3) + cationsBasedOn8.getValue(Name_Database.COO)));
            iD.setValue(Name_Database.COO, oxideData);
        }
        else
        {
			// When Co2O3 was entered, both Co slots keep the input values.
			iD.setValue(Name_Database.COO, id.getValue(Name_Database.COO));
            iD.setValue(Name_Database.CO2O3, id.getValue(Name_Database.CO2O3));
        }

        //CALCULO ENDMEMBERS
        oxideData = cationsBasedOn8.getValue(Name_Database.MGO) 
                    * cationsBasedOn8.getValue(Name_Database.AL2O3) * 4.0;
        // Each end member from here on is 4 times the product of two of the per-8 cation values,
        // one for each site. E.g. MgO 0.5 and Al2O3 0.25 give 0.5. A zero in either factor makes
        // that end member 0.
        endMem.setValue(Name_Database.MGAL2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.FEO) 
                    * cationsBasedOn8.getValue(Name_Database.AL2O3) * 4.0;
        endMem.setValue(Name_Database.FEAL2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MNO) 
                    * cationsBasedOn8.getValue(Name_Database.AL2O3) * 4.0;
        endMem.setValue(Name_Database.MNAL2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.ZNO) 
                    * cationsBasedOn8.getValue(Name_Database.AL2O3) * 4.0;
        endMem.setValue(Name_Database.ZNAL2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.NIO)
                    * cationsBasedOn8.getValue(Name_Database.AL2O3) * 4.0;
        endMem.setValue(Name_Database.NIAL2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.CUO) 
                    * cationsBasedOn8.getValue(Name_Database.AL2O3) * 4.0;
        endMem.setValue(Name_Database.CUAL2O4, oxideData);
        
        oxideData = cationsBasedOn8.getValue(Name_Database.MGO) 
                    * cationsBasedOn8.getValue(Name_Database.FE2O3) * 4.0;
        endMem.setValue(Name_Database.MGFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.FEO) 
                    * cationsBasedOn8.getValue(Name_Database.FE2O3) * 4.0;
        endMem.setValue(Name_Database.FEFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MNO)
                    * cationsBasedOn8.getValue(Name_Database.FE2O3) * 4.0;
        endMem.setValue(Name_Database.MNFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.ZNO) 
                    * cationsBasedOn8.getValue(Name_Database.FE2O3) * 4.0;
        endMem.setValue(Name_Database.ZNFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.NIO) 
                    * cationsBasedOn8.getValue(Name_Database.FE2O3) * 4.0;
        endMem.setValue(Name_Database.NIFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.CUO) 
                    * cationsBasedOn8.getValue(Name_Database.FE2O3) * 4.0;
        endMem.setValue(Name_Database.CUFE2O4, oxideData);
        
        oxideData = cationsBasedOn8.getValue(Name_Database.FEO) 
                    * cationsBasedOn8.getValue(Name_Database.MN2O3) * 4.0;
        endMem.setValue(Name_Database.FEMN2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MGO) 
                    * cationsBasedOn8.getValue(Name_Database.MN2O3) * 4.0;
        endMem.setValue(Name_Database.MGMN2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MNO) 
                    * cationsBasedOn8.getValue(Name_Database.MN2O3) * 4.0;
        endMem.setValue(Name_Database.MNMN2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.ZNO) 
                    * cationsBasedOn8.getValue(Name_Database.MN2O3) * 4.0;
        endMem.setValue(Name_Database.ZNMN2O4, oxideData);


        oxideData = cationsBasedOn8.getValue(Name_Database.MGO)
                    * cationsBasedOn8.getValue(Name_Database.CR2O3) * 4.0;
        endMem.setValue(Name_Database.MGCR2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.FEO)
                    * cationsBasedOn8.getValue(Name_Database.CR2O3) * 4.0;
        endMem.setValue(Name_Database.FECR2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MNO)
                    * cationsBasedOn8.getValue(Name_Database.CR2O3) * 4.0;
        endMem.setValue(Name_Database.MNCR2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.ZNO) 
                    * cationsBasedOn8.getValue(Name_Database.CR2O3) * 4.0;
        endMem.setValue(Name_Database.ZNCR2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.NIO) 
                    * cationsBasedOn8.getValue(Name_Database.CR2O3) * 4.0;
        endMem.setValue(Name_Database.NICR2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.COO) 
                    * cationsBasedOn8.getValue(Name_Database.CR2O3) * 4.0;
        // COCRO4 is built from the COO and CR2O3 values, like the other CR2O3 members.
        endMem.setValue(Name_Database.COCRO4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MGO) 
                    * cationsBasedOn8.getValue(Name_Database.V2O3) * 4.0;
        endMem.setValue(Name_Database.MGV2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.FEO)
                    * cationsBasedOn8.getValue(Name_Database.V2O3) * 4.0;
        endMem.setValue(Name_Database.FEV2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.MNO) 
                    * cationsBasedOn8.getValue(Name_Database.V2O3) * 4.0;
        endMem.setValue(Name_Database.MNV2O4, oxideData);

        oxideData = cationsBasedOn8.getValue(Name_Database.COO) 
                    * cationsBasedOn8.getValue(Name_Database.CO2O3) * 4.0;
        // CO3O4 pairs CoO with Co2O3, the two values split apart by the Co steps above.
        endMem.setValue(Name_Database.CO3O4, oxideData);

        // The Ti, Si and Ge members pair a tetravalent oxide with MgO or FeO. They use the same
        // factor of 4 as the spinel members.
        oxideData = cationsBasedOn8.getValue(Name_Database.TIO2) 
                    * cationsBasedOn8.getValue(Name_Database.MGO) * 4.0;
        endMem.setValue(Name_Database.TIMG2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.TIO2)
                    * cationsBasedOn8.getValue(Name_Database.FEO) * 4.0;
        endMem.setValue(Name_Database.TIFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.SIO2)
                    * cationsBasedOn8.getValue(Name_Database.MGO) * 4.0;
        endMem.setValue(Name_Database.SIMG2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.SIO2) 
                    * cationsBasedOn8.getValue(Name_Database.FEO) * 4.0;
        endMem.setValue(Name_Database.SIFE2O4, oxideData);
        oxideData = cationsBasedOn8.getValue(Name_Database.GEO2) 
                    * cationsBasedOn8.getValue(Name_Database.FEO) * 4.0;
        endMem.setValue(Name_Database.GEFE2O4, oxideData);

        // HOJA 5 DATOS NORMAL tipos

        for (int i = Name_Database.MGAL2O4; i <= Name_Database.GEFE2O4; i++)
            MIEMBROS.setValue( i, endMem.getValue(i) * 8.0
                                / endMem.getTotal());
		
		
		//Imprimir datos
		System.Console.WriteLine("MIEMBROS FINALES NORM");
		// Prints each value MIEMBROS received in the loop above: the raw end member times 8
		// divided by the raw total. E.g. a raw value of 0.5 with a total of 2 gives 2. A raw total
		// of 0 gives infinite or NaN values.
		for (int i = Name_Database.MGAL2O4; i <= Name_Database.GEFE2O4; i++)
			System.Console.WriteLine(MIEMBROS.getValue(i));
		
		//DETERMINAR PRISM
		double sumr3OverSumr2 = elements.calculateSumr3()/elements.calculateSumr2();
		// Lower bound for the sum ratio. The first test needs a ratio above it, the second a
		// positive ratio below it.
		double limit2 = 2.0 / 3.0;
		// The first type needs sumr2 below 1.5, sumr3 above 1, and a ratio above 2/3 and up to
		// 2.04. If sumr2 is 0, the ratio is infinite or NaN; a NaN fails every comparison, so
		// neither type is chosen.
		bool criteria1 = elements.calculateSumr2() < (3.0/2.0) && elements.calculateSumr3() > 1.0
        && sumr3OverSumr2 > limit2 && sumr3OverSumr2 <= 2.04;
        // The second type needs sumr2 above 1.5 and sumr3 below 1. Because the sumr2 tests are
        // opposite strict inequalities, both types can never hold at once, and a sumr2 of exactly
        // 1.5 selects neither.
        bool criteria2 = elements.calculateSumr2() > 3.0/2.0 && elements.calculateSumr3() < 1.0
         && sumr3OverSumr2 > 0.0 && sumr3OverSumr2 < limit2;
        //SP
        Prism_End_Members first_PrismData;
        // Sum of the six normalized members belonging to the chosen type. It divides each member's
        // share below.
        double total;
        // The first type sums MgAl2O4, FeAl2O4, MgFe2O4, FeFe2O4, MgCr2O4 and FeCr2O4.
        if (criteria1)
        {
            first_PrismData = new Sp_Prism_End_Members();
            total = MIEMBROS.getValue(Name_Database.MGAL2O4) + MIEMBROS.getValue(Name_Database.FEAL2O4) 
                    + MIEMBROS.getValue(Name_Database.MGFE2O4) + MIEMBROS.getValue(Name_Database.FEFE2O4) 
                    + MIEMBROS.getValue(Name_Database.MGCR2O4) + MIEMBROS.getValue(Name_Database.FECR2O4);
        }
        else if (criteria2)
        {
            // The second type swaps the two Fe2O4 members for TiMg2O4 and TiFe2O4.
            first_PrismData = new Ti_Prism_End_Members();
            total = MIEMBROS.getValue(Name_Database.MGAL2O4) + MIEMBROS.getValue(Name_Database.FEAL2O4)
                     + MIEMBROS.getValue(Name_Database.MGCR2O4) + MIEMBROS.getValue(Name_Database.FECR2O4)
                     + MIEMBROS.getValue(Name_Database.TIMG2O4) + MIEMBROS.getValue(Name_Database.TIFE2O4);
        }
        else
        {
            // With neither type, total stays 0 and the block below is skipped, so no share is ever
            // divided by this 0.
            total = 0;
            first_PrismData = new No_Prism_End_Members();
        }
		

        //PROCESAR prismData
        if (criteria1 || criteria2)
        {
            // The four Al and Cr shares are set for both types through the base-class indices.
            // Each share is a member over the type's total, so the six shares of a type add to 1.
            first_PrismData.setValue(Prism_End_Members.MGAL2O4, MIEMBROS.getValue(Name_Database.MGAL2O4) /total);
            first_PrismData.setValue(Prism_End_Members.FEAL2O4, MIEMBROS.getValue(Name_Database.FEAL2O4) /total);
            first_PrismData.setValue(Prism_End_Members.MGCR2O4, MIEMBROS.getValue(Name_Database.MGCR2O4) /total);
            first_PrismData.setValue(Prism_End_Members.FECR2O4, MIEMBROS.getValue(Name_Database.FECR2O4) / total);
            // Only the two members that differ between the types are set through subclass indices.
            // They match the object built above for the same test.
            if (criteria1) // SP
            {
                first_PrismData.setValue(Sp_Prism_End_Members.MGFE2O4, MIEMBROS.getValue(Name_Database.MGFE2O4) / total);
                first_PrismData.setValue(Sp_Prism_End_Members.FEFE2O4, MIEMBROS.getValue(Name_Database.FEFE2O4) / total);
            }
            else
            {
                first_PrismData.setValue(Ti_Prism_End_Members.TIMG2O4, MIEMBROS.getValue(Name_Database.TIMG2O4) / total);
                first_PrismData.setValue(Ti_Prism_End_Members.TIFE2O4, MIEMBROS.getValue(Name_Database.TIFE2O4) / total);
            }
        }

        //CALCULA DATOS DE ORDEN
		
        oxideData = MIEMBROS.getValue(Name_Database.FEAL2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        // Each ratio divides one normalized member by another. Because these are doubles, a zero
        // divisor stores an infinite value, or NaN when both are 0, instead of throwing.
        dataValidation.setValue(Name_Database.FeAl2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEFE2O4) / MIEMBROS.getValue(Name_Database.MGFE2O4);
        dataValidation.setValue(Name_Database.FeFe2O4_MgFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FECR2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.FeCr2O4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEV2O4) / MIEMBROS.getValue(Name_Database.MGV2O4);
        dataValidation.setValue(Name_Database.FeV2O4_MgV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.SIFE2O4) / MIEMBROS.getValue(Name_Database.SIMG2O4);
        dataValidation.setValue(Name_Database.SiFe2O4_SiMg2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.TIFE2O4) / MIEMBROS.getValue(Name_Database.TIMG2O4);
        dataValidation.setValue(Name_Database.TiFe2O4_TiMg2O4, oxideData);

        // Ratios for Mn-bearing members against their Fe and Mg counterparts on the same trivalent
        // site.
        oxideData = MIEMBROS.getValue(Name_Database.FEMN2O4) / MIEMBROS.getValue(Name_Database.MGMN2O4);
        dataValidation.setValue(Name_Database.FeMn2O4_MgMn2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNAL2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.MnAl2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNFE2O4) / MIEMBROS.getValue(Name_Database.FEFE2O4);
        dataValidation.setValue(Name_Database.MnFe2O4_FeFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNCR2O4) / MIEMBROS.getValue(Name_Database.FECR2O4);
        dataValidation.setValue(Name_Database.MnCr2O4_FeCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNV2O4) / MIEMBROS.getValue(Name_Database.FEV2O4);
        dataValidation.setValue(Name_Database.MnV2O4_FeV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNMN2O4) / MIEMBROS.getValue(Name_Database.FEMN2O4);
        dataValidation.setValue(Name_Database.MnMn2O4_FeMn2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNAL2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.MnAl2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNFE2O4) / MIEMBROS.getValue(Name_Database.MGFE2O4);
        dataValidation.setValue(Name_Database.MnFe2O4_MgFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNCR2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.MnCr2O4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNV2O4) / MIEMBROS.getValue(Name_Database.MGV2O4);
        dataValidation.setValue(Name_Database.MnV2O4_MgV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNMN2O4) / MIEMBROS.getValue(Name_Database.MGMN2O4);
        dataValidation.setValue(Name_Database.MnMn2O4_MgMn2O4, oxideData);

        // Cross-site ratios within one divalent cation: Cr over Al, Fe over Al, and Fe over Cr.
        oxideData = MIEMBROS.getValue(Name_Database.MGCR2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.MgCr2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FECR2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.FeCr2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNCR2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.MnCr2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNCR2O4) / MIEMBROS.getValue(Name_Database.ZNAL2O4);
        dataValidation.setValue(Name_Database.ZnCr2O4_ZnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NICR2O4) / MIEMBROS.getValue(Name_Database.NIAL2O4);
        dataValidation.setValue(Name_Database.NiCr2O4_NiAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGFE2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.MgFe2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEFE2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.FeFe2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNFE2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.MnFe2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNFE2O4) / MIEMBROS.getValue(Name_Database.ZNAL2O4);
        dataValidation.setValue(Name_Database.ZnFe2O4_ZnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIFE2O4) / MIEMBROS.getValue(Name_Database.NIAL2O4);
        dataValidation.setValue(Name_Database.NiFe2O4_NiAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUFE2O4) / MIEMBROS.getValue(Name_Database.CUAL2O4);
        dataValidation.setValue(Name_Database.CuFe2O4_CuAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGFE2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.MgFe2O4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEFE2O4) / MIEMBROS.getValue(Name_Database.FECR2O4);
        dataValidation.setValue(Name_Database.FeFe2O4_FeCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNFE2O4) / MIEMBROS.getValue(Name_Database.MNCR2O4);
        dataValidation.setValue(Name_Database.MnFe2O4_MnCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNFE2O4) / MIEMBROS.getValue(Name_Database.ZNCR2O4);
        dataValidation.setValue(Name_Database.ZnFe2O4_ZnCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIFE2O4) / MIEMBROS.getValue(Name_Database.NICR2O4);
        dataValidation.setValue(Name_Database.NiFe2O4_NiCr2O4, oxideData);

        // Ratios setting the Ti members against the Al and Cr members of the same divalent cation.
        oxideData = MIEMBROS.getValue(Name_Database.TIMG2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.TiMg2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.TIFE2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.Fe2TiO4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.TIMG2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.Mg2TiO4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.TIFE2O4) / MIEMBROS.getValue(Name_Database.FECR2O4);
        dataValidation.setValue(Name_Database.Fe2TiO4_FeCr2O4, oxideData);

        // Ratios of V and Mn2O4 members against the Al, Cr, Fe and V members.
        oxideData = MIEMBROS.getValue(Name_Database.MGV2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.MgV2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEV2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.FeV2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNV2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.MnV2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGMN2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.MgMn2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEMN2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.FeMn2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNMN2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.MnMn2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNMN2O4) / MIEMBROS.getValue(Name_Database.ZNAL2O4);
        dataValidation.setValue(Name_Database.ZnMn2O4_ZnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGMN2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.MgMn2O4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEMN2O4) / MIEMBROS.getValue(Name_Database.FECR2O4);
        dataValidation.setValue(Name_Database.FeMn2O4_FeCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNMN2O4) / MIEMBROS.getValue(Name_Database.MNCR2O4);
        dataValidation.setValue(Name_Database.MnMn2O4_MnCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNMN2O4) / MIEMBROS.getValue(Name_Database.ZNCR2O4);
        dataValidation.setValue(Name_Database.ZnMn2O4_ZnCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGMN2O4) / MIEMBROS.getValue(Name_Database.MGFE2O4);
        dataValidation.setValue(Name_Database.MgMn2O4_MgFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEMN2O4) / MIEMBROS.getValue(Name_Database.FEFE2O4);
        dataValidation.setValue(Name_Database.FeMn2O4_FeFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNMN2O4) / MIEMBROS.getValue(Name_Database.MNFE2O4);
        dataValidation.setValue(Name_Database.MnMn2O4_MnFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNMN2O4) / MIEMBROS.getValue(Name_Database.ZNFE2O4);
        dataValidation.setValue(Name_Database.ZnMn2O4_ZnFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGMN2O4) / MIEMBROS.getValue(Name_Database.MGV2O4);
        dataValidation.setValue(Name_Database.MgMn2O4_MgV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEMN2O4) / MIEMBROS.getValue(Name_Database.FEV2O4);
        dataValidation.setValue(Name_Database.FeMn2O4_FeV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNMN2O4) / MIEMBROS.getValue(Name_Database.MNV2O4);
        dataValidation.setValue(Name_Database.MnMn2O4_MnV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MGFE2O4) / MIEMBROS.getValue(Name_Database.MGV2O4);
        dataValidation.setValue(Name_Database.MgFe2O4_MgV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.FEFE2O4) / MIEMBROS.getValue(Name_Database.FEV2O4);
        dataValidation.setValue(Name_Database.FeFe2O4_FeV2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.MNFE2O4) / MIEMBROS.getValue(Name_Database.MNV2O4);
        dataValidation.setValue(Name_Database.MnFe2O4_MnV2O4, oxideData);

        // Zn members set against the Fe, Mg and Mn members on the same trivalent site.
        oxideData = MIEMBROS.getValue(Name_Database.ZNAL2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.ZnAl2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNFE2O4) / MIEMBROS.getValue(Name_Database.FEFE2O4);
        dataValidation.setValue(Name_Database.ZnFe2O4_FeFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNCR2O4) / MIEMBROS.getValue(Name_Database.FECR2O4);
        dataValidation.setValue(Name_Database.ZnCr2O4_FeCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNAL2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.ZnAl2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNFE2O4) / MIEMBROS.getValue(Name_Database.MGFE2O4);
        dataValidation.setValue(Name_Database.ZnFe2O4_MgFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNCR2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.ZnCr2O4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNAL2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.ZnAl2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNFE2O4) / MIEMBROS.getValue(Name_Database.MNFE2O4);
        dataValidation.setValue(Name_Database.ZnFe2O4_MnFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.ZNCR2O4) / MIEMBROS.getValue(Name_Database.MNCR2O4);
        dataValidation.setValue(Name_Database.ZnCr2O4_MnCr2O4, oxideData);

        // Cu members set against the Fe, Mg, Mn and Zn members, for the Al and Fe sites only.
        oxideData = MIEMBROS.getValue(Name_Database.CUAL2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.CuAl2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUFE2O4) / MIEMBROS.getValue(Name_Database.FEFE2O4);
        dataValidation.setValue(Name_Database.CuFe2O4_FeFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUAL2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.CuAl2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUFE2O4) / MIEMBROS.getValue(Name_Database.MGFE2O4);
        dataValidation.setValue(Name_Database.CuFe2O4_MgFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUAL2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.CuAl2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUFE2O4) / MIEMBROS.getValue(Name_Database.MNFE2O4);
        dataValidation.setValue(Name_Database.CuFe2O4_MnFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUAL2O4) / MIEMBROS.getValue(Name_Database.ZNAL2O4);
        dataValidation.setValue(Name_Database.CuAl2O4_ZnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.CUFE2O4) / MIEMBROS.getValue(Name_Database.ZNFE2O4);
        dataValidation.setValue(Name_Database.CuFe2O4_ZnFe2O4, oxideData);

        // Ni members set against the Fe, Mg, Mn and Zn members, for the Al, Fe and Cr sites.
        oxideData = MIEMBROS.getValue(Name_Database.NIAL2O4) / MIEMBROS.getValue(Name_Database.FEAL2O4);
        dataValidation.setValue(Name_Database.NiAl2O4_FeAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIFE2O4) / MIEMBROS.getValue(Name_Database.FEFE2O4);
        dataValidation.setValue(Name_Database.NiFe2O4_FeFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NICR2O4) / MIEMBROS.getValue(Name_Database.FECR2O4);
        dataValidation.setValue(Name_Database.NiCr2O4_FeCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIAL2O4) / MIEMBROS.getValue(Name_Database.MGAL2O4);
        dataValidation.setValue(Name_Database.NiAl2O4_MgAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIFE2O4) / MIEMBROS.getValue(Name_Database.MGFE2O4);
        dataValidation.setValue(Name_Database.NiFe2O4_MgFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NICR2O4) / MIEMBROS.getValue(Name_Database.MGCR2O4);
        dataValidation.setValue(Name_Database.NiCr2O4_MgCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIAL2O4) / MIEMBROS.getValue(Name_Database.MNAL2O4);
        dataValidation.setValue(Name_Database.NiAl2O4_MnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIFE2O4) / MIEMBROS.getValue(Name_Database.MNFE2O4);
        dataValidation.setValue(Name_Database.NiFe2O4_MnFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NICR2O4) / MIEMBROS.getValue(Name_Database.MNCR2O4);
        dataValidation.setValue(Name_Database.NiCr2O4_MnCr2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIAL2O4) / MIEMBROS.getValue(Name_Database.ZNAL2O4);
        dataValidation.setValue(Name_Database.NiAl2O4_ZnAl2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NIFE2O4) / MIEMBROS.getValue(Name_Database.ZNFE2O4);
        dataValidation.setValue(Name_Database.NiFe2O4_ZnFe2O4, oxideData);
        oxideData = MIEMBROS.getValue(Name_Database.NICR2O4) / MIEMBROS.getValue(Name_Database.ZNCR2O4);
        dataValidation.setValue(Name_Database.NiCr2O4_ZnCr2O4, oxideData);
		// Returns the prism record, the normalized members, the re-split oxides in iD, the per-8
		// element values and the ratio table, in that argument order.
		return new Output_Data(first_PrismData, MIEMBROS, iD, elements, dataValidation);
	}
}
