using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.CellInformation;
using NORRIRA.Decoder.Text.Internal.EventSpecific;
using NORRIRA.Decoder.Text.Internal.GeneralSpecific;
using NORRIRA.Decoder.Text.Internal.File;
using NORRIRA.Decoder.Text.Internal.Formatter;
using NORRIRA.Decoder.Text.Internal.MessageSpecific;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.Internal.ProtocolLayer3;
using NORRIRA.Decoder.Text.Internal.ProtocolL2Voice;
using NORRIRA.Decoder.Text.Internal.ProtocolL2Data;
using NORRIRA.Decoder.Text.Internal.ProtocolGlobal;
using NORRIRA.Decoder.Text.Internal.ProtocolCdma;
using NORRIRA.Decoder.Text.Internal.ProtocolWcdma;
using NORRIRA.Decoder.Text.Internal.Shared;
using NORRIRA.Decoder.Text.Internal.Shared.ProtocolWcdma;
using NORRIRA.Decoder.Text.Internal.ProtocolGsm;
using NORRIRA.Decoder.Text.Internal.ProtocolLayer3Eps;
using NORRIRA.Decoder.Text.Internal.ProtocolTdscdma;
using NORRIRA.Decoder.Text.Internal.ProtocolCellularIndependent;
using NORRIRA.Decoder.Text.SettingStore;
using NORRIRA.Decoder.Text.Internal.SettingStore;
using NORRIRA.Decoder.Text.Internal.ProtocolExternal;
using NORRIRA.IdentityRepository.Library;
using LSDecoder = NORRIRA.Decoder.Text.Internal.LSDecoder;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpLayer3Control
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpLayer3Control ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string optionalnone = ie.Optionalnone;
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
