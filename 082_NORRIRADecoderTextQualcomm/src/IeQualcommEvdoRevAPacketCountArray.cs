using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEvdoRevAPacketCountArray
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvdoRevAPacketCountArray ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string index = string.Empty;
                if(ie.PacketCounts != null)
                {
                    formatData.BeginArray("PacketCounts", string.Empty);
                    foreach (uint item in ie.PacketCounts)
                    {
                        index = string.Format("Packet Count[{0}]", item);
                        formatData.BeginArrayItem(index);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvdoRevAPacketCountArray ie)
        {
            return string.Empty;
        }
        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvdoRevAPacketCountArray ie)
        {
            return "EvdoRevAPacketCountArray";
        }
    }
}
