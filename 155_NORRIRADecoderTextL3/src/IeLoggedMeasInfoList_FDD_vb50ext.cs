using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfoList_FDD_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_FDD_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            if ((object)ie._sequence_1 != null)
            {
                formatData.BeginArray("LoggedMeasInfoList-FDD-vb50ext", string.Empty);
                foreach (var seq in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strValue);
                    NORRIRA.Decoder.Text.L3.IeLoggedMeasInfo_FDD_vb50ext.FormatIE(seq, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_FDD_vb50ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_FDD_vb50ext ie)
        {
            return "LoggedMeasInfoList_FDD_vb50ext";
        }
    }
}
