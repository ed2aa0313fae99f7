using System;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using IeTable = NORRIRA.Decoder.Text.OnDevicePolqa.Tables;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    [System.ComponentModel.DisplayName("POLQA DL Level1 Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)35338)]
    public static class OnDevicePolqaDLLevel1Report
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaDLLevel1Report message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Resources.devmsg_onDevice, Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                
                formatData.BeginIE(IeUeTimestamp.GetName(message.time), IeUeTimestamp.GetValueText(message.time));
                IeUeTimestamp.FormatIE(message.time, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeReferenceFile.GetName(message.referenceFile), IeReferenceFile.GetValueText(message.referenceFile));
                IeReferenceFile.FormatIE(message.referenceFile, formatData, context);
                formatData.EndIE();
                string measurementMode = String.Empty;
                measurementMode = String.Format(Resources.devNameVal_onDevice, IeTable.PolqaMeasurementModeTable.Lookup(message.MeasurementMode));
                formatData.AddField(Resources.devFieldDesc_onDevice_measurementMode, measurementMode);
                string status = String.Empty;
                status = String.Format(Resources.devNameVal_onDevice, IeTable.PolqaCalculationStatusTable.Lookup(message.calculationStatus));
                formatData.AddField(Resources.devFieldDesc_onDevice_calculationStatus, status);
                if(message.Optionalmoslqo != null){
                    formatData.BeginIE(IeMOSLQO.GetName(message.Optionalmoslqo), IeMOSLQO.GetValueText(message.Optionalmoslqo));
                    IeMOSLQO.FormatIE(message.Optionalmoslqo, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE(IeAverageDelay.GetName(message.Optionaldelay), IeAverageDelay.GetValueText(message.Optionaldelay));
                IeAverageDelay.FormatIE(message.Optionaldelay, formatData, context);
                formatData.EndIE();
            }
        }
    
         public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFormatted = false;
            var deviceSetPolqaDLLevel1Report = message as NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaDLLevel1Report;
            if (deviceSetPolqaDLLevel1Report != null)
            {
                FormatMessage(deviceSetPolqaDLLevel1Report, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
