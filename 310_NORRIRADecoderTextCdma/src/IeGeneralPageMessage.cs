using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeneralPageMessage
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGeneralPageMessage ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CONFIG_MSG_SEQ", ie.CONFIG_MSG_SEQ);
            formatData.AddField("ACC_MSG_SEQ", ie.ACC_MSG_SEQ);
            formatData.AddField("CLASS_0_DONE", ie.CLASS_0_DONE);
            formatData.AddField("CLASS_1_DONE", ie.CLASS_1_DONE);
            formatData.AddField("TMSI_DONE", ie.TMSI_DONE);
            formatData.AddField("ORDERED_TMSIS", ie.ORDERED_TMSIS);
            formatData.AddField("BROADCAST_DONE", ie.BROADCAST_DONE);
            formatData.AddField("RESERVED", ie.RESERVED);
            formatData.AddField("ADD_LENGTH", ie.ADD_LENGTH);
            string name = string.Empty;
            if (ie.ADD_PFIELD_ARRAY != null)
            {
                formatData.BeginArray("ADD_PFIELD_ARRAY", string.Empty);
                foreach (byte element in ie.ADD_PFIELD_ARRAY)
                {
                    byte extensionValue = element;
                    name = string.Format("0x{0:X2}", extensionValue);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGeneralPageMessage ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGeneralPageMessage ie)
        {
            return "*General Page Message";
        }
    }
}
