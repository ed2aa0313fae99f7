using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationChangeIndication_v860ext_IEs
    {
        public  static void FormatIE(this ASN1.IeSystemInformationChangeIndication_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaletws_Information != null)
            {
                formatData.BeginIE("etws-Information", ASN1Text.IeETWS_Information.GetValueText(ie.Optionaletws_Information));
                    ASN1Text.IeETWS_Information.FormatIE(ie.Optionaletws_Information, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IeSystemInformationChangeIndication_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeSystemInformationChangeIndication_v860ext_IEs ie)
        {
            return @"SystemInformationChangeIndication_v860ext_IEs";
        }
    }
}
