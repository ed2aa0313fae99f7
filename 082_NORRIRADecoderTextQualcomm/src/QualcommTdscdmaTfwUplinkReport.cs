namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaTfwUplinkReportLogCode)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA TFW Uplink Report")]
    public static class QualcommTdscdmaTfwUplinkReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwUplinkReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("Pdet On/Off Status", message.PdetOnOffStatus);
                formatData.AddField("Serv Cell Id", message.ServCellId);
                formatData.AddField("SubFrame", message.SubFrame);
                formatData.AddField("Slot", message.Slot);
                formatData.AddField("Frequency", message.Frequency);
                formatData.AddField("Pathloss", message.Pathloss);
                formatData.AddField("Tx Output Power", string.Format("{0} / 16 = {1:F1}", message.TxOutputPower, message.TxOutputPower / 16.0), new object[0]);
                formatData.AddField("MPR Value", message.MprValue);
                formatData.AddField("Analog Pwr", message.AnalogPwr);
                formatData.AddField("Dac Backoff", message.DacBackoff);
                formatData.AddField("TempFreq Pwr Comp", message.TempFreqPwrComp);
                formatData.AddField("MTPL", message.Mtpl);
                formatData.AddField("RFA Gain LUT Index", message.RfaGainLutIndex);

                if (message.OptionalVer5or6 != null)
                {
                    formatData.AddField("Pa Gain State", message.OptionalVer5or6.PaGainState);
                    formatData.AddField("Min Pwr Limited", message.OptionalVer5or6.MinPwrLimited);
                    formatData.AddField("Max Pwr Limited", message.OptionalVer5or6.MaxPwrLimited);
                    formatData.AddField("Tx Pwr Override Flag", message.OptionalVer5or6.TxPwrOverrideFlag);
                    formatData.AddField("Tx Pwr Override Value", message.OptionalVer5or6.TxPwrOverrideValue);
                    formatData.AddField("Pdet Trigger Treshold", message.OptionalVer5or6.PdetTriggerTreshold);
                }

                if (message.OptionalVer21 != null)
                {
                    formatData.AddField("Pa Gain State", message.OptionalVer21.PaGainState);
                    formatData.AddField("Min Pwr Limited", message.OptionalVer21.MinPwrLimited);
                    formatData.AddField("Max Pwr Limited", message.OptionalVer21.MaxPwrLimited);
                    formatData.AddField("Tx Pwr Override Flag", message.OptionalVer21.TxPwrOverrideFlag);
                    formatData.AddField("TpcPattern Override Flag", message.OptionalVer21.TpcPatternOverrideFlag);
                    formatData.AddField("Tx Pwr Override Value", message.OptionalVer21.TxPwrOverrideValue);
                    formatData.AddField("TpcPattern Override Value", message.OptionalVer21.TpcPatternOverrideValue);
                    formatData.AddField("Pdet Trigger Treshold", message.OptionalVer21.PdetTriggerTreshold);
                    formatData.AddField("TxBeamForming Enable", message.OptionalVer21.TxBeamFormingEnable);
                    formatData.AddField("TxBeamForming Triggered", message.OptionalVer21.TxBeamFormingTriggered);
                    formatData.AddField("DigitalPreDistortion Enabled", message.OptionalVer21.DigitalPreDistortionEnabled);
                    formatData.AddField("IQ Gain", message.OptionalVer21.IqGain);
                    formatData.AddField("Envelope Scale", message.OptionalVer21.EnvelopeScale);
                    formatData.AddField("Pin Temperature Compensation", message.OptionalVer21.PinTemperatureCompensation);
                    formatData.AddField("Rgi Delta Dx", message.OptionalVer21.RgiDeltaDx);
                }

                if (message.ChannelInfo != null)
                {
                    formatData.BeginArray("Channel Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeChannelInfoItem ie in message.ChannelInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeChannelInfoItem.GetName(ie), IeChannelInfoItem.GetValueText(ie));
                        IeChannelInfoItem.FormatIE(ie, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwUplinkReport recoredMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwUplinkReport;
            if (recoredMessage != null)
            {
                FormatMessage(recoredMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
