namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IePNBSCH_Allocation_r4
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePNBSCH_Allocation_r4
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePNBSCH_Allocation_r4 ie, FormatData formatData, TextDecoderContext context) {
            string temp_string1 = string.Empty ;
			if (ie.numberOfRepetitionsPerSFNPeriod == 0) {
				temp_string1 = "c2" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 1) {
				temp_string1 = "c3" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 2) {
				temp_string1 = "c4" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 3) {
				temp_string1 = "c5" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 4) {
				temp_string1 = "c6" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 5) {
				temp_string1 = "c7" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 6) {
				temp_string1 = "c8" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 7) {
				temp_string1 = "c9" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 8) {
				temp_string1 = "c10" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 9) {
				temp_string1 = "c12" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 10) {
				temp_string1 = "c14" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 11) {
				temp_string1 = "c16" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 12) {
				temp_string1 = "c18" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 13) {
				temp_string1 = "c20" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 14) {
				temp_string1 = "c24" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 15) {
				temp_string1 = "c28" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 16) {
				temp_string1 = "c32" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 17) {
				temp_string1 = "c36" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 18) {
				temp_string1 = "c40" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 19) {
				temp_string1 = "c48" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 20) {
				temp_string1 = "c56" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 21) {
				temp_string1 = "c64" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 22) {
				temp_string1 = "c72" ;
			}
			else if (ie.numberOfRepetitionsPerSFNPeriod == 23) {
				temp_string1 = "c80" ;
			}
			else {
				temp_string1 = "ERROR Unknown enum" ;
			}
			formatData.AddField("numberOfRepetitionsPerSFNPeriod", temp_string1) ;
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePNBSCH_Allocation_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePNBSCH_Allocation_r4 ie)
        {
            return "PNBSCH_Allocation_r4";
        }

    }

}
