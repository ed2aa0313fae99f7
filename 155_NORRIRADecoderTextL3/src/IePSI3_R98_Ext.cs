namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI3_R98_Ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_R98_Ext ie, FormatData formatData, TextDecoderContext context)
        {
            // ServingCellLsaIdInformation
            if (ie.ServingCellLsaIdInformation != null)
            {
                formatData.BeginArray("Serving Cell LSA ID Information", string.Empty);
                foreach (var anonstructArrayitem in ie.ServingCellLsaIdInformation)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeLSA_Identity.FormatIE(anonstructArrayitem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // OptionallsaParameters
            if (ie.OptionallsaParameters != null)
            {
                formatData.BeginIE(IeLsaParameters.GetName(ie.OptionallsaParameters), IeLsaParameters.GetValueText(ie.OptionallsaParameters));
                IeLsaParameters.FormatIE(ie.OptionallsaParameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3_R98_Ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3_R98_Ext ie)
        {
            return "PSI3_R98_Ext";
        }
	}
}
