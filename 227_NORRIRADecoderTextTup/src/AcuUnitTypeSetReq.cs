using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ACU_UNIT_TYPE_SET_REQ)]
    [DisplayName("ACU_UNIT_TYPE_SET_REQ")]
    public static class AcuUnitTypeSetReq
    {
        private static void FormatMessage(Messages.Tup.AcuUnitTypeSetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("InformationElement", Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE(IeGenericUnitType.GetName(message.UnitType), IeGenericUnitType.GetValueText(message.UnitType));
                IeGenericUnitType.FormatIE(message.UnitType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeGenericProductType.GetName(message.ProductType), IeGenericProductType.GetValueText(message.ProductType));
                IeGenericProductType.FormatIE(message.ProductType, formatData, context);
                formatData.EndIE();
                formatData.AddField((string)"Product_Version", (object)message.ProductVersion);
                formatData.AddField((string)"FunctionLevel", (object)message.FunctionLevel);
                formatData.AddField((string)"EnabledSystems", (object)message.EnabledSystems);
                formatData.BeginIE(IeAsciiString_8bit.GetName(message.SwVer), IeAsciiString_8bit.GetValueText(message.SwVer));
                IeAsciiString_8bit.FormatIE(message.SwVer, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeAsciiString_8bit.GetName(message.HwId), IeAsciiString_8bit.GetValueText(message.HwId));
                IeAsciiString_8bit.FormatIE(message.HwId, formatData, context);
                formatData.EndIE();
                formatData.AddField((string)"SERIAL_NO", (object)message.SerialNo);
                formatData.AddField((string)"Reserved", (object)message.Reserved);
                formatData.BeginIE(IeGenericSD2.GetName(message.SD2), IeGenericSD2.GetValueText(message.SD2));
                IeGenericSD2.FormatIE(message.SD2, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool recognized = false;
            if (message is Messages.Tup.AcuUnitTypeSetReq)
            {
                FormatMessage((Messages.Tup.AcuUnitTypeSetReq)message, formatData, context);
                recognized = true;
            }
            return recognized;
        }
    }
}
