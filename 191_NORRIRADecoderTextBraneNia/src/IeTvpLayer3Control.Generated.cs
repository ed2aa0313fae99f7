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
    public static class IeTvpLayer3Control
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLayer3Control ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var optionalnone = ie.Optionalnone;
            if (ie.Optionaldiscarded != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("", 62770), (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaldiscarded));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaldiscarded, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalother != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("", 24256), (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalother));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalother, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLayer3Control ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLayer3Control ie)
        {
            return StringDecryptor.Decrypt("", 25386);
        }
    }
}
