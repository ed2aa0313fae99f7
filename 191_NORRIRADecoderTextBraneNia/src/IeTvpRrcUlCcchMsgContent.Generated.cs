using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRrcUlCcchMsgContent
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcUlCcchMsgContent ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(StringDecryptor.Decrypt("", 7330), string.Format(StringDecryptor.Decrypt("", 33946), (object)ie.RrcUlMessageType, (object)global::NORRIRA.Decoder.Text.BraneNia.Tables.RrcUlCcchMessageTypeTable.Lookup(ie.RrcUlMessageType)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcUlCcchMsgContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpRrcUlCcchMsgContent ie)
        {
            return StringDecryptor.Decrypt("", 27989);
        }
    }
}
