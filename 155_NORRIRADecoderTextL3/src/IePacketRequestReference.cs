using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketRequestReference
    {
        public static void FormatIE(this Decoder.Messages.L3.IePacketRequestReference ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Random Access Information", ie.RandomAccessInfo);
            formatData.BeginIE("Frame Number", IeStartingTime.GetValueText(ie.FrameNumber));
            IeStartingTime.FormatIE(ie.FrameNumber, formatData, context);
            formatData.EndIE();
        }
        public static String GetValueText(this Decoder.Messages.L3.IePacketRequestReference ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IePacketRequestReference ie)
        {
            return "Packet Request Reference";
        }
    }
}
