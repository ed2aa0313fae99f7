namespace NORRIRA.Decoder.Text.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.Internal;
    using DataModel=NORRIRA.DataModel;
    using Nokia=NORRIRA.Decoder.Messages.Nokia;
    using IdRep=NORRIRA.IdentityRepository;
    [MessageAttribute(((IdRep.MessageIdentity)(38147)))]
    [System.ComponentModel.DisplayName("C/I Average")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCIAverage
    {
        private static void FormatMessage(Nokia.NokiaCIAverage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaCIAverage", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                string arrayIndexText = string.Empty;
                if ((message.OptionalCiInformation != null))
                {
                    formatData.BeginArray("Optional C/I Information", string.Empty);
                    foreach (Nokia.NokiaCIAverage.CiInformationElement item in message.OptionalCiInformation)
                    {
                        formatData.BeginArrayItem(arrayIndexText);
                        string carrierToInterferenceValue = string.Empty;
                        if ((item.CarrierToInterference == 0))
                        {
                            carrierToInterferenceValue = "Not available";
                        }
                        else
                        {
                            carrierToInterferenceValue = string.Format("{0} ({1:F2} dB)", item.CarrierToInterference, (10 * System.Math.Log10((item.CarrierToInterference / 16d))));
                        }
                        formatData.AddField("Carrier to Interference Value", carrierToInterferenceValue);
                        string freqText = string.Empty;
                        if ((item.Freq == 65535))
                        {
                            freqText = string.Format("{0} (not available)", item.Freq);
                        }
                        else
                        {
                            freqText = string.Format("{0} MHz", item.Freq);
                        }
                        formatData.AddField("Freq", freqText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string CtoIValue;
                if ((message.C_slash_I == 0))
                {
                    CtoIValue = "Not available";
                }
                else
                {
                    CtoIValue = string.Format("{0} ({1:F2} dB)", message.C_slash_I, (10 * System.Math.Log10((message.C_slash_I / 16d))));
                }
                formatData.AddField("C/I Value", CtoIValue);
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaCIAverage specifiedMessage = message as Nokia.NokiaCIAverage;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
