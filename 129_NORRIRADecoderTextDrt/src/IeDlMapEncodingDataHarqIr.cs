using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapEncodingDataHarqIr
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapEncodingDataHarqIr ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AckChIndex", ie.AckChIndex);
            formatData.AddField("ucNumEP", ie.NumEp);
            formatData.AddField("ucNumSCH", ie.NumSch);
            formatData.AddField("ucSlotPairIndex", ie.Spid);
            formatData.AddField("ucACID", ie.Acid);
            formatData.AddField("ucAI_SN", ie.AiSn);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapEncodingDataHarqIr ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapEncodingDataHarqIr ie)
        {
            return "IeDlMapEncodingDataHarqIr";
        }

    }

}
