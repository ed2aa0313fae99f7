using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMacRenbebexQueueInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRenbebexQueueInformation ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Queue Id", ie.QueueId);
            formatData.AddField("T1", ie.T1);
            formatData.AddField("Treset", ie.Treset);
            formatData.AddField("Window Size", ie.WindowSize);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRenbebexQueueInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRenbebexQueueInformation ie)
        {
            return "MAC e/hs Queue Information";
        }
    }
}
