using System;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using IeTable = NORRIRA.Decoder.Text.OnDevicePolqa.Tables;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    [System.ComponentModel.DisplayName("POLQA DL Level3 Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)35340)]
    public static class OnDevicePolqaDLLevel3Report
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaDLLevel3Report message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
                if(message.OptionalmeasuredSNR != null){
                    formatData.BeginIE(IeMeasuredSNR.GetName(message.OptionalmeasuredSNR), IeMeasuredSNR.GetValueText(message.OptionalmeasuredSNR));
                    IeMeasuredSNR.FormatIE(message.OptionalmeasuredSNR, formatData, context);
                    formatData.EndIE();
                }
                
                if(message.OptionalactiveSpeechRatio != null){
                    formatData.BeginIE(IeActiveSpeechRatio.GetName(message.OptionalactiveSpeechRatio), IeActiveSpeechRatio.GetValueText(message.OptionalactiveSpeechRatio));
                    IeActiveSpeechRatio.FormatIE(message.OptionalactiveSpeechRatio, formatData, context);
                    formatData.EndIE();
                }
                
                if(message.Optionalmoslqo != null){
                    formatData.BeginIE(IeMOSLQO.GetName(message.Optionalmoslqo), IeMOSLQO.GetValueText(message.Optionalmoslqo));
                    IeMOSLQO.FormatIE(message.Optionalmoslqo, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.Optionaldelay != null) {
                    formatData.BeginIE(IeAverageDelay.GetName(message.Optionaldelay), IeAverageDelay.GetValueText(message.Optionaldelay));
                    IeAverageDelay.FormatIE(message.Optionaldelay, formatData, context);
                    formatData.EndIE();
                }
                
                if(message.Optionalattenuation != null){
                    formatData.BeginIE(IeAttenuation.GetName(message.Optionalattenuation), IeAttenuation.GetValueText(message.Optionalattenuation));
                    IeAttenuation.FormatIE(message.Optionalattenuation, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalNumberOfMOSPerFrameValues != null){
                    formatData.AddField(Resources.devFieldDesc_onDevice_PolqaOptionalNumberOfMOSPerFrameValues, message.OptionalNumberOfMOSPerFrameValues);
                    string mosFrame=string.Empty;
                    if(message.OptionalListOfMos != null)
                    {
                        formatData.BeginArray(Resources.devFieldDesc_onDevice_PolqaOptionalListOfMos, string.Empty);
                        foreach(global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeMOSLQO mos in message.OptionalListOfMos)
                        {
                            formatData.BeginArrayItem(mosFrame);
                            formatData.BeginIE(IeMOSLQO.GetName(mos), IeMOSLQO.GetValueText(mos));
                            IeMOSLQO.FormatIE(mos, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    
                }
            }
        }
                
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFormatted = false;
            var polqaDLLevel3Report = message as NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaDLLevel3Report;
            if (polqaDLLevel3Report != null)
            {
                FormatMessage(polqaDLLevel3Report, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
