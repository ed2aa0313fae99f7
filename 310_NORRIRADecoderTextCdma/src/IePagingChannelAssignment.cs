using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using Cdma = NORRIRA.Decoder.Text.Cdma;
using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingChannelAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IePagingChannelAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RESPOND", ie.RESPOND);
            formatData.AddField("FREQ_INCL", ie.FREQ_INCL);
            if ((ie.OptionalINCL_FREQ_INCL != null))
            {
                formatData.AddField("OptionalINCL_FREQ_INCL.CDMA_FREQ", ie.OptionalINCL_FREQ_INCL.CDMA_FREQ);
            }
            if ((ie.Contents != null))
            {
                formatData.BeginArray("Contents", string.Empty);
                string ArrayItemValueText = string.Empty;
                foreach (ushort item in ie.Contents)
                {
                    ArrayItemValueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(ArrayItemValueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IePagingChannelAssignment ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IePagingChannelAssignment ie)
        {
            return "PagingChannelAssignment";
        }
    }
}
