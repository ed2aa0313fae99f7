using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDecodeStatusHsPdsch
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDecodeStatusHsPdsch ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ArrivingSysFrameNo", ie.ArrivingSysFrameNo);
            formatData.AddField("ArrivingSubFrameNo", ie.ArrivingSubFrameNo);
            formatData.AddField("CrcPass", ie.CrcPass);
            formatData.AddField("HarqId", ie.HarqId);
            formatData.AddField("NewData", ie.NewData);
            formatData.AddField("TrBlkSize", ie.TrBlkSize);
            formatData.AddField("NumOfRetrans", ie.NumOfRetrans);

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDecodeStatusHsPdsch ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDecodeStatusHsPdsch ie) 
        {
            return "HsPdsch Decode";
        }
    }
}
