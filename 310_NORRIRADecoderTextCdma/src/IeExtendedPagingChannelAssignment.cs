using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedPagingChannelAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeExtendedPagingChannelAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RESPOND", ie.RESPOND);
            formatData.AddField("FREQ_INCL", ie.FREQ_INCL);
            if ((object)ie.OptionalINCL_FREQ_INCL != null)
            {
                formatData.AddField("BAND_CLASS", ie.OptionalINCL_FREQ_INCL.BAND_CLASS);
                formatData.AddField("CDMA_FREQ", ie.OptionalINCL_FREQ_INCL.CDMA_FREQ);
            }

            string name = string.Empty;
            if (ie.Contents != null)
            {
                formatData.BeginArray("Contents", string.Empty);
                foreach (ushort element in ie.Contents)
                {
                    ushort extensionValue = element;
                    name = string.Format("0x{0:X2}", extensionValue);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeExtendedPagingChannelAssignment ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeExtendedPagingChannelAssignment ie)
        {
            return "*Extended Paging Channel Assignment";
        }
    }
}
