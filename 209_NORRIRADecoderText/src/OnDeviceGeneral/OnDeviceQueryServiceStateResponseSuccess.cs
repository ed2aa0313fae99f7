using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.OnDeviceGeneral.Tables;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceGeneral_QueryServiceStateResponseSuccess)]
    [DisplayName("Query Service State Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQueryServiceStateResponseSuccess
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var basebaseMethod = TextUtility.GetFormatMessageMethod("BaseDecodeRule", Assembly.GetExecutingAssembly());
                if (basebaseMethod != null)
                {
                    basebaseMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("NumberOfServiceContext", message.NumberOfServiceContext);
                string serviceContext = string.Empty;
                if (message.ServiceContextArray != null)
                {
                    formatData.BeginArray("ServiceContextArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateResponseSuccess.ServiceContextArrayElement serviceContextArrayElement in message.ServiceContextArray)
                    {
                        formatData.BeginArrayItem(serviceContext);
                        string serviceStateId = string.Empty;
                        serviceStateId = string.Format("{0}", ServiceIdTable.Lookup(serviceContextArrayElement.ServiceStateId));
                        formatData.AddField("ServiceStateId", serviceStateId);
                        string contextStateId = string.Empty;
                        contextStateId = string.Format("{0}", ContextIdTable.Lookup(serviceContextArrayElement.ContextStateId));
                        formatData.AddField("ContextStateId", contextStateId);
                        string state = string.Empty;
                        state = string.Format("{0}", StateTable.Lookup(serviceContextArrayElement.State));
                        formatData.AddField("State", state);
                        string licenseState = string.Empty;
                        licenseState = string.Format("{0}", LicenseStateTable.Lookup(serviceContextArrayElement.LicenseState));
                        formatData.AddField("LicenseState", licenseState);
                        string reservationState = string.Empty;
                        reservationState = string.Format("{0}", ReservationStateTable.Lookup(serviceContextArrayElement.ReservationState));
                        formatData.AddField("ReservationState", reservationState);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeResult = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateResponseSuccess castedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateResponseSuccess;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                decodeResult = true;
            }
            return decodeResult;
        }
    }
}
