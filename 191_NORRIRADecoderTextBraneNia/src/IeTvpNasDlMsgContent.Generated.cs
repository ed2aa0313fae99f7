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
    public static class IeTvpNasDlMsgContent
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpNasDlMsgContent ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(StringDecryptor.Decrypt("", 4847), string.Format(StringDecryptor.Decrypt("", 33946), (object)ie.ProtocolDiscriminator, (object)global::NORRIRA.Decoder.Text.BraneNia.Tables.RCCProtocolDiscriminatorTypeTable.Lookup(ie.ProtocolDiscriminator)));
            if (ie.TransactionIdentifierFlag != 0)
            {
                formatData.BeginBitmaskTable(ie.TransactionIdentifierFlag, StringDecryptor.Decrypt("", 36782), (object)string.Empty);
                for (int num = 7; num >= 0; num--)
                {
                    formatData.AddComment(NORRIRA.Decoder.Text.BraneNia.BitMaskTables.TransactionIdentifierFlagTypeBitMaskTable.Lookup(num, ie.TransactionIdentifierFlag));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.TransactionIdentifierFlag, StringDecryptor.Decrypt("", 36782), NORRIRA.Decoder.Text.BraneNia.BitMaskTables.TransactionIdentifierFlagTypeBitMaskTable.Lookup(0, ie.TransactionIdentifierFlag));
                formatData.EndBitmaskTable();
            }
            formatData.AddField(StringDecryptor.Decrypt("", 47377), (object)ie.TransactionIdentifierValue);
            formatData.AddField(StringDecryptor.Decrypt("", 2631), (object)ie.MessageTypeValue);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpNasDlMsgContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpNasDlMsgContent ie)
        {
            return StringDecryptor.Decrypt("", 30810);
        }
    }
}
