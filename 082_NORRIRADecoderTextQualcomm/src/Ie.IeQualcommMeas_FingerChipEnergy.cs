namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFingerChipEnergy
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy ie, FormatData formatData,
		                            TextDecoderContext context)
        {
        }//end FormatIE

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy ie)
        {
			string returnStr = string.Empty;

			returnStr = String.Format(Strings.IeQualcommPn_ChipEnergy,
				(double) ie.energy_dB_x100 / 100);

			return returnStr;
        }//end GetValueText
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy ie)
        {
	        return Strings.IeQualcommFingerChipEnergyName;
        }//end GetName
    }//end class
}//end namespace
