namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReestablishmentComplete_v1130_IEs
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v1130_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalconnEstFailInfoAvailable_r11 != null) // NULL
            {
                formatData.BeginIE("connEstFailInfoAvailable-r11", IeDummyIE.GetValueText(ie.OptionalconnEstFailInfoAvailable_r11));
                IeDummyIE.FormatIE(ie.OptionalconnEstFailInfoAvailable_r11, formatData, context);
                formatData.EndIE();
            }
        }

    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v1130_IEs ie)
    	{
    		return string.Empty;
    	}

    	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v1130_IEs ie)
    	{
    		return "RRCConnectionReestablishmentComplete-v1130-IEs";
    	}	
	}
}
