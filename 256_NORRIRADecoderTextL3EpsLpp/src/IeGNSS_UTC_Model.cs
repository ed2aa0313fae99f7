using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_UTC_Model
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_UTC_Model ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNormalScope != null)
            {
                string choiceText = string.Empty;
                if (ie.OptionalNormalScope._choice_2 == IeGNSS_UTC_Model_OptionalNormalScope.utcModelChoice.utcModel1)
                {
                    choiceText = "utcModel1";
                }
                else if (ie.OptionalNormalScope._choice_2 == IeGNSS_UTC_Model_OptionalNormalScope.utcModelChoice.utcModel2)
                {
                    choiceText = "utcModel2";
                }
                else if (ie.OptionalNormalScope._choice_2 == IeGNSS_UTC_Model_OptionalNormalScope.utcModelChoice.utcModel3)
                {
                    choiceText = "utcModel3";
                }
                else if (ie.OptionalNormalScope._choice_2 == IeGNSS_UTC_Model_OptionalNormalScope.utcModelChoice.utcModel4)
                {
                    choiceText = "utcModel4";
                }
                else
                {
                    choiceText = "ERROR";
                }
                formatData.AddField("NO_NAME", choiceText);
                if (ie.OptionalNormalScope.OptionalutcModel1 != null)
                {
                    formatData.BeginIE("utcModel1", IeUTC_ModelSet1.GetValueText(ie.OptionalNormalScope.OptionalutcModel1));
                    IeUTC_ModelSet1.FormatIE(ie.OptionalNormalScope.OptionalutcModel1, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalutcModel2 != null)
                {
                    formatData.BeginIE("utcModel2", IeUTC_ModelSet2.GetValueText(ie.OptionalNormalScope.OptionalutcModel2));
                    IeUTC_ModelSet2.FormatIE(ie.OptionalNormalScope.OptionalutcModel2, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalutcModel3 != null)
                {
                    formatData.BeginIE("utcModel3", IeUTC_ModelSet3.GetValueText(ie.OptionalNormalScope.OptionalutcModel3));
                    IeUTC_ModelSet3.FormatIE(ie.OptionalNormalScope.OptionalutcModel3, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalutcModel4 != null)
                {
                    formatData.BeginIE("utcModel4", IeUTC_ModelSet4.GetValueText(ie.OptionalNormalScope.OptionalutcModel4));
                    IeUTC_ModelSet4.FormatIE(ie.OptionalNormalScope.OptionalutcModel4, formatData, context);
                    formatData.EndIE();
                }

            }
            if (ie.OptionalExtendedScope != null)
            {
                formatData.AddField("extendedScope", "ERROR");
                formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_UTC_Model ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_UTC_Model ie)
        {
            return "GNSS_UTC_Model";
        }

    }
}
