using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup.BitMaskTables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ACU_UNIT_TYPE_GET_RSP)]
    [DisplayName("ACU_UNIT_TYPE_GET_RSP")]
    public static class AcuUnitTypeGetRsp
    {
        private static void FormatMessage(Messages.Tup.AcuUnitTypeGetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("InformationElement", Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                if (message.OptionalVALID != null)
                {
                    formatData.AddField((string) "DLP_VER", message.OptionalVALID.DlpVer);
                    formatData.AddField((string) "DLP_REV", message.OptionalVALID.DlpRev);
                    formatData.AddField((string) "ALP_VER", message.OptionalVALID.AlpVer);
                    formatData.AddField((string) "ALP_REV", message.OptionalVALID.AlpRev);
                    IeGenericSystemList.FormatIE(message.OptionalVALID.SystemList, formatData, context);
                    formatData.BeginIE(IeGenericUnitType.GetName(message.OptionalVALID.UnitType), IeGenericUnitType.GetValueText(message.OptionalVALID.UnitType));
                    IeGenericUnitType.FormatIE(message.OptionalVALID.UnitType, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeGenericProductType.GetName(message.OptionalVALID.ProductType), IeGenericProductType.GetValueText(message.OptionalVALID.ProductType));
                    IeGenericProductType.FormatIE(message.OptionalVALID.ProductType, formatData, context);
                    formatData.EndIE();
                    if (0 != message.OptionalVALID.ProductVersion)
                    {
                        formatData.BeginBitmaskTable(message.OptionalVALID.ProductVersion, "Product_Version", String.Empty);
                        for (int i = 7; i >= 0; i--)
                        {
                            formatData.AddComment(Bmt1BitMaskTable.Lookup(i, message.OptionalVALID.ProductVersion));
                        }
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(message.OptionalVALID.ProductVersion, "Product_Version", (string) Bmt1BitMaskTable.Lookup(0, message.OptionalVALID.ProductVersion));
                        formatData.EndBitmaskTable();
                    }
                    if (0 != message.OptionalVALID.FunctionLevel)
                    {
                        formatData.BeginBitmaskTable(message.OptionalVALID.FunctionLevel, "FunctionLevel", String.Empty);
                        for (int i = 7; i >= 0; i--)
                        {
                            formatData.AddComment(Bmt1BitMaskTable.Lookup(i, message.OptionalVALID.FunctionLevel));
                        }
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(message.OptionalVALID.FunctionLevel, "FunctionLevel", (string) Bmt1BitMaskTable.Lookup(0, message.OptionalVALID.FunctionLevel));
                        formatData.EndBitmaskTable();
                    }
                    if (0 != message.OptionalVALID.EnabledSystems)
                    {
                        formatData.BeginBitmaskTable(message.OptionalVALID.EnabledSystems, "EnabledSystems", String.Empty);
                        for (int i = 7; i >= 0; i--)
                        {
                            formatData.AddComment(Bmt1BitMaskTable.Lookup(i, message.OptionalVALID.EnabledSystems));
                        }
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(message.OptionalVALID.EnabledSystems, "EnabledSystems", (string) Bmt1BitMaskTable.Lookup(0, message.OptionalVALID.EnabledSystems));
                        formatData.EndBitmaskTable();
                    }
                    formatData.BeginIE(IeAsciiString_8bit.GetName(message.OptionalVALID.SwVer), IeAsciiString_8bit.GetValueText(message.OptionalVALID.SwVer));
                    IeAsciiString_8bit.FormatIE(message.OptionalVALID.SwVer, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeAsciiString_8bit.GetName(message.OptionalVALID.HwId), IeAsciiString_8bit.GetValueText(message.OptionalVALID.HwId));
                    IeAsciiString_8bit.FormatIE(message.OptionalVALID.HwId, formatData, context);
                    formatData.EndIE();
                    formatData.AddField((string) "SERIAL_NO", message.OptionalVALID.SerialNo);
                    formatData.BeginIE(IeGenericSD1.GetName(message.OptionalVALID.SD1), IeGenericSD1.GetValueText(message.OptionalVALID.SD1));
                    IeGenericSD1.FormatIE(message.OptionalVALID.SD1, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool recognized = false;
            if (message is Messages.Tup.AcuUnitTypeGetRsp)
            {
                FormatMessage((Messages.Tup.AcuUnitTypeGetRsp)message, formatData, context);
                recognized = true;
            }
            return recognized;
        }
    }
}
