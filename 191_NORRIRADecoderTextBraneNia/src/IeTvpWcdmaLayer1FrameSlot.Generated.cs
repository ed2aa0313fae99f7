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
    public static class IeTvpWcdmaLayer1FrameSlot
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaLayer1FrameSlot ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(IeTvpLength1_3.GetName(ie.ieLength), (object)IeTvpLength1_3.GetValueText(ie.ieLength));
            IeTvpLength1_3.FormatIE(ie.ieLength, formatData, context);
            formatData.EndIE();
            formatData.AddField(StringDecryptor.Decrypt("", 9150), (object)ie.FreeRunningFrameSlot);
            formatData.AddField(StringDecryptor.Decrypt("", 62622), (object)ie.FrameSlot);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaLayer1FrameSlot ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaLayer1FrameSlot ie)
        {
            return StringDecryptor.Decrypt("", 64295);
        }
    }
}
