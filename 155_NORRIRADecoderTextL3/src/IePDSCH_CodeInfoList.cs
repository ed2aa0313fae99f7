using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text of the list PDSCH-CodeInfoList (3GPP TS 25.331 10.3.6.43, the explicit PDSCH code mapping): one item per
    /// PDSCH code info. IePDSCH_CodeMapping calls it; it stood nowhere and is written from it and from 354's
    /// IePDSCH_CodeInfoList, as this part's IePDSCH_CodeMapList is.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_CodeInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PDSCH-CodeInfoList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfo item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IePDSCH_CodeInfo.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfoList ie)
        {
            return "PDSCH_CodeInfoList";
        }
    }
}
