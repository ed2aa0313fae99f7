using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeQualcommMacHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMacHeader ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("VF", ie.VF);
            formatData.AddField("QueueId", ie.QueueId);
            formatData.AddField("TSN", ie.TSN);

            string formatName = string.Empty;
            if (ie.MacHeaderItem != null)
            {
                formatData.BeginArray("MacHeaderItem", string.Empty);
                foreach (var item in ie.MacHeaderItem)
                {
                    formatData.BeginArrayItem(formatName);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMacHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMacHeader ie)
        {
            return "MAC HEADER";
        }
    }
}
