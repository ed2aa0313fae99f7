using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// MMS send time
    /// </summary>
    /// <remarks>
    /// MMS send time
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmsSendTime
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMmsSendTime ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMmsSendTime ie)
        {
            return string.Format("{0}ms", ie.MmsSendTime);
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMmsSendTime ie)
        {
            return "MMS Send Time";
        }
    }
}
