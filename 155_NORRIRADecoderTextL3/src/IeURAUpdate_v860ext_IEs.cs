using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeURAUpdate_v860ext_IEs
    {
        public  static void FormatIE(this ASN1.IeURAUpdate_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportOfHS_DSCHDRXOperation != null)
            {
                formatData.BeginIE("supportOfHS-DSCHDRXOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfHS_DSCHDRXOperation));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfHS_DSCHDRXOperation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfCommonEDCH != null)
            {
                formatData.BeginIE("supportOfCommonEDCH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfCommonEDCH));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfCommonEDCH, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfMACiis != null)
            {
                formatData.BeginIE("supportOfMACiis: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfMACiis));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfMACiis, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IeURAUpdate_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeURAUpdate_v860ext_IEs ie)
        {
            return @"URAUpdate_v860ext_IEs";
        }
    }
}
