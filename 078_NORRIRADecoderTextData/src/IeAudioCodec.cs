using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAudioCodec
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAudioCodec ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Audio Codec", string.Format("{0} ({1})", ie.AudioCodec, NORRIRA.Decoder.Text.Data.Tables.AudioCodecTable.Lookup(ie.AudioCodec)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAudioCodec ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAudioCodec ie)
        {
            return "Audio Codec";
        }
    }
}
