using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketChannelRequest8Bit_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest8Bit_Contents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Message Contents", string.Format("({0}) {1}", ie.selector, PacketChannelRequest8Bit_TypesTable.Lookup(ie.selector)));
            if (ie.OptionalMULTISLOTCLASS != null)
            {
                string multislotClassText = string.Empty;
                if (ie.OptionalMULTISLOTCLASS.multislotClass <= 28)
                {
                    multislotClassText = string.Format("Multislot class {0}", ie.OptionalMULTISLOTCLASS.multislotClass + 1);
                }
                else
                {
                    multislotClassText = "Reserved value";
                }
                formatData.AddField(@"Multislot Class", multislotClassText);
            }
            if (ie.OptionalNUMBLOCKS != null)
            {
                formatData.AddField(@"Number of Blocks", string.Format("{0} RLC data block(s)", ie.OptionalNUMBLOCKS.numberOfBlocks + 1));
            }
            if (ie.Optionalrb != null)
            {
                IePacketChannelRequest8Bit_Contents_RandomBits.FormatIE(ie.Optionalrb, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest8Bit_Contents ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest8Bit_Contents ie)
        {
            return "PacketChannelRequest8Bit_Contents";
        }
    }
}
