using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSpeechCodecItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSpeechCodecItem ie, FormatData formatData, TextDecoderContext context) 
        {
            formatData.AddField("CODEC List Length", ie.CodecListLen);
            string optCodec = string.Empty;
            if (ie.Optionalcodec != null)
            {
                formatData.BeginArray("Optional Codec", string.Empty);
                foreach (var item in ie.Optionalcodec)
                {
                    optCodec = string.Format("{0}", Tables.Codec_TableTable.Lookup(item));
                    formatData.BeginArrayItem(optCodec);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSpeechCodecItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSpeechCodecItem ie)
        {
            return "Speech Codec Item";
        }
    }
}
