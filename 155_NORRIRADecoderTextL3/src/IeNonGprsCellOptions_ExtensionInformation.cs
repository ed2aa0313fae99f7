using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonGprsCellOptions_ExtensionInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonGprsCellOptions_ExtensionInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(
                "Early Classmark Sending Control (ECSC)",
                string.Format("({0}) {1}", ie.ECSC, NORRIRA.Decoder.Text.L3.Tables.ECSCTable.Lookup(ie.ECSC)));
            if (ie.OptionalECSR != null)
            {
                formatData.AddField("3G Early Classmark Sending Request (3G ECSR)", string.Format("({0}) {1}", ie.OptionalECSR._3G_ECSR, NORRIRA.Decoder.Text.L3.Tables._3G_ECSRTable.Lookup(ie.OptionalECSR._3G_ECSR)));
            }
            
            if (ie.Optionaldefault_3G_ECSR != null)
            {
                formatData.BeginIE(
                    "3G Early Classmark Sending Request (3G ECSR) : (0) Neither UTRAN nor CDMA2000 classmark change message shall be sent with the early classmark sending",
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaldefault_3G_ECSR)
                    );
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaldefault_3G_ECSR, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonGprsCellOptions_ExtensionInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonGprsCellOptions_ExtensionInformation ie)
        {
            return "Extension Information";
        }
    }
}
