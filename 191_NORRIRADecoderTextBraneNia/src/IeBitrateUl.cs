using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitrateUl {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("NSAPI ID", ie.NSAPIId);
            formatData.AddField("Collection Time", ie.CollectionTime);

            if (ie.OptionalCONTAINS_DATA != null) {
                formatData.AddField("# Of Blocks", ie.OptionalCONTAINS_DATA.NrOBlocks);
                formatData.AddField("Bits", ie.OptionalCONTAINS_DATA.NumberOfBits);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl ie) {
            return "BitrateUL";
        }
    }
}
