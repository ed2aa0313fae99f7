using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.OnDeviceGeneral.Tables;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceGeneral_FreeServiceRequest)]
    [DisplayName("Free Service Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceFreeServiceRequest
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceFreeServiceRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var basebaseMethod = TextUtility.GetFormatMessageMethod("BaseDecodeRule", Assembly.GetExecutingAssembly());
                if (basebaseMethod != null)
                {
                    basebaseMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string serviceFreeId = string.Empty;
                serviceFreeId = string.Format("{0}", ServiceIdTable.Lookup(message.ServiceFreeId));
                formatData.AddField("ServiceFreeId", serviceFreeId);
                string contextFreeId = string.Empty;
                contextFreeId = string.Format("{0}", ContextIdTable.Lookup(message.ContextFreeId));
                formatData.AddField("ContextFreeId", contextFreeId);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeResult = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceFreeServiceRequest castedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceFreeServiceRequest;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                decodeResult = true;
            }
            return decodeResult;
        }
    }
}
