using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Text.OnDevice;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceGeneral_QuerySupportedOperationsResponseSuccess)]
    [DisplayName("Query Supported Operations Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQuerySupportedOperationsResponseSuccess
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var basebaseMethod = TextUtility.GetFormatMessageMethod("BaseDecodeRule", Assembly.GetExecutingAssembly());
                if (basebaseMethod != null)
                {
                    basebaseMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("NumberOfOperations", message.NumberOfOperations);
                string operationId = string.Empty;
                if (message.OperationIdArray != null)
                {
                    formatData.BeginArray("OperationIdArray", string.Empty);
                    foreach (ushort operationIdElement in message.OperationIdArray)
                    {
                        operationId = string.Format("{0} ({1})", operationIdElement, OperationLookup.Instance.GetOperationString(message.ServiceId, operationIdElement));
                        formatData.BeginArrayItem(operationId);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeResult = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess castedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                decodeResult = true;
            }
            return decodeResult;
        }
    }
}
