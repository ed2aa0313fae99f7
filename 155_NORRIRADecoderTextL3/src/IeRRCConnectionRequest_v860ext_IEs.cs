using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)

        {           
            if ((object)ie.OptionalsupportOfCommonEDCH != null)
            {
                formatData.BeginIE("supportOfCommonEDCH: true", IeDummyIE.GetValueText(ie.OptionalsupportOfCommonEDCH));
                ie.OptionalsupportOfCommonEDCH.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalmultiCellSupport != null)
            {
                formatData.BeginIE("multiCellSupport: true", IeDummyIE.GetValueText(ie.OptionalmultiCellSupport));
                ie.OptionalmultiCellSupport.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.Optionalpre_redirectionInfo != null)
            {
                formatData.BeginIE("pre-redirectionInfo", IePre_RedirectionInfo.GetValueText(ie.Optionalpre_redirectionInfo));
                ie.Optionalpre_redirectionInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalsupportOfMACiis != null)
            {
                formatData.BeginIE("supportOfMACiis: true", IeDummyIE.GetValueText(ie.OptionalsupportOfMACiis));
                ie.OptionalsupportOfMACiis.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if ((object)ie.OptionalsupportOfSPSOperation != null)
            {
                formatData.BeginIE("supportOfSPSOperation: true", IeDummyIE.GetValueText(ie.OptionalsupportOfSPSOperation));
                ie.OptionalsupportOfSPSOperation.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v860ext_IEs ie)
        {
            return "RRCConnectionRequest_v860ext_IEs";
        }
    }
}
