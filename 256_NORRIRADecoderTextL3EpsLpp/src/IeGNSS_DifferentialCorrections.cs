using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DifferentialCorrections
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrections ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("dgnss_RefTime", ie.dgnss_RefTime);
            formatData.BeginIE("dgnss_SgnTypeList", IeDGNSS_SgnTypeList.GetValueText(ie.dgnss_SgnTypeList));
            IeDGNSS_SgnTypeList.FormatIE(ie.dgnss_SgnTypeList, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrections ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrections ie)
        {
            return "GNSS_DifferentialCorrections";
        }
    }
}
