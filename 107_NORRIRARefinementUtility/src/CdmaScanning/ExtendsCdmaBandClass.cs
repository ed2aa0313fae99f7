using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    /// <summary>Defines string extended methods for<see cref="CdmaBandClass"/> Values</summary> 
    public static class ExtendsCdmaBandClass
    {
        private static readonly Dictionary<CdmaBandClass, String> CdmaBandClassStrings;
        public static string StringValue(this CdmaBandClass value)
        {
            string CdmaBandClassString;
            CdmaBandClassStrings.TryGetValue(value, out CdmaBandClassString);

            return CdmaBandClassString ?? string.Empty;
        }
        static ExtendsCdmaBandClass()
        {
            var cdmaBandClassStrings = new Dictionary<CdmaBandClass, String>();

            //Cdma Band Class 0
            //CDMA Cellular Frequency Band ( 800 MHz )
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaCellular800, "Cellular 800 MHz");

            //Cdma Band Class 1
            //CDMA PCS Frequency Band (1900 MHz)
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaPcs1900, "Cdma pcs1900");

            //Cdma Band Class 2
            // TACS Frequency band
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaTacs, "Cdma TACS");

            //Cdma Band Class 3
            //JTACS Frequency
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaJTacs, "Cdma J.TACS");

            //Cdma Band Class 4
            //Korean PCS Frequency band
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaPcsKorean, "Cdma Korean PSC");

            //Cdma Band Class 5
            // 450 MHz Band
            cdmaBandClassStrings.Add(CdmaBandClass.Cdma450, "Cdma 450 MHz");

            //Cdma Band Class 6 
            //2 GHz IMT-2000 Band
            cdmaBandClassStrings.Add(CdmaBandClass.Cdma2GHz, "Cdma 2 GHz");

            //Cdma Band Class 7
            //700 MHz Band
            cdmaBandClassStrings.Add(CdmaBandClass.Cdma700, "Cdma 700 MHz");

            //Cdma Band Class 8
            //1800 MHz Band
            cdmaBandClassStrings.Add(CdmaBandClass.Cdma1800, "Cdma 1800 MHz");

            //Cdma Band Class 9
            //900 MHz Class for Analog Paging
            cdmaBandClassStrings.Add(CdmaBandClass.Cdma900, "Cdma 900 MHz");

            //Cdma Band Class 10
            // Secoundary Czech 800MHz Analog Paging Band
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaSecondary800, "Czech Secondary 800 MHz Analog paging band");

            //Cdma Band Class 11
            //European PAMR Band 400Mhz
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaEuropeanPamr400, "Cdma European Pamr 400 MHz");

            //Cdma Band Class 12
            //PAMR 800MHz
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaPamr800, "Cdma 800 MHz Pamr");

            //Cdma Band Class 13
            //IMT-2000 Extension Frequency 2.5 GHz 
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaImt2000Extension2p5GHz, "Cdma Imt-2000 Extension 2.5 GHz");

            //Cdma Band Class 14
            //US PCS 1900Mhz Band
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaUsPcs1900, "Cdma Us Pcs 1900 MHz");

            //Cdma Band Class 15
            // AWS Bands( US Cellular 800MHz Downlink and US PCS 1.9 GHz Downlink )
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaAws, "Cdma Aws MHz");

            //Cdma Band Class 16
            //US 2.5GHz Band 
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaUs2p5GHz, "Cdma Us 2.5 GHz");

            //Cdma Band Class 17
            //US 2.5GHz Forward Link Only(FLO) Band 
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaUs2p5GHzForwardLinkOnly, "Cdma 2.5GHz band for forward link only (FLO) band");

            //Cdma Band Class 18
            //700Mhz Public Safety 
            cdmaBandClassStrings.Add(CdmaBandClass.Cdma700MHzPublicSafety, "Cdma 700 MHz Public Safety Australian");

            //Cdma Band Class 19
            //Lower 700MHz band for Channel Numbers 0 through 276 
            //and 424 through 779
            cdmaBandClassStrings.Add(CdmaBandClass.CdmaLower700MHz, "Cdma Lower 700 MHz");

            //Invalid
            cdmaBandClassStrings.Add(CdmaBandClass.Invalid, "Cdma Invalid");

            CdmaBandClassStrings = cdmaBandClassStrings;
        }
  
    }
}
