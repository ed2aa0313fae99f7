using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCollectionMode
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeCollectionMode ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string value = string.Empty;
            value = string.Format("{0}", CollectionModeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", value);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeCollectionMode ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeCollectionMode ie)
        {
            return "Collection Mode";
        }
    }
}
