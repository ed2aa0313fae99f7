using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVersionInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeVersionInfo ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalv1 != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Optionalv1), string.Format("v1 {0}", ie.Optionalv1.Value));
                IeAsn1DerInteger.FormatIE(ie.Optionalv1, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv2 != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Optionalv2), string.Format("v2 {0}", ie.Optionalv2.Value));
                IeAsn1DerInteger.FormatIE(ie.Optionalv2, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv3 != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Optionalv3), string.Format("v3 {0}", ie.Optionalv3.Value));
                IeAsn1DerInteger.FormatIE(ie.Optionalv3, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv4 != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Optionalv4), string.Format("v4 {0}", ie.Optionalv4.Value));
                IeAsn1DerInteger.FormatIE(ie.Optionalv4, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeVersionInfo ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeVersionInfo ie)
        {
            return "VersionInfo";
        }
    }
}
