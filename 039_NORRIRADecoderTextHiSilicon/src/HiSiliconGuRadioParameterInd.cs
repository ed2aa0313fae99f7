using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Radio Parameter Data
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HiSiliconGuRadioParameterInd)]
    [DisplayName("Radio Parameter Data")]
    public static class HiSiliconGuRadioParameterInd
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRadioParameterInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string formatValue = string.Empty;
                if (message.RxLevFull >= -110 && message.RxLevFull <= -47)
                {
                    formatValue = string.Format("{0} dBm", message.RxLevFull);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Rx Lev Full", formatValue);

                formatValue = string.Empty;
                if (message.RxLevSub >= -110 && message.RxLevSub <= -47)
                {
                    formatValue = string.Format("{0} dBm", message.RxLevSub);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Rx Lev Sub", formatValue);

                formatValue = string.Empty;
                if (message.RxLevIdle >= -110 && message.RxLevIdle <= -47)
                {
                    formatValue = string.Format("{0} dBm", message.RxLevIdle);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Rx Lev Idle", formatValue);

                formatValue = string.Empty;
                if (message.RxQualFull >= 0 && message.RxQualFull <= 7)
                {
                    formatValue = string.Format("{0}", message.RxQualFull);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Rx Qual Full", formatValue);

                formatValue = string.Empty;
                if (message.RxQualSub >= 0 && message.RxQualSub <= 7)
                {
                    formatValue = string.Format("{0}", message.RxQualSub);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Rx Qual Sub", formatValue);
                formatData.AddField("Cell Num", message.CellNum);

                string strRxLevInfo = string.Empty;
                if (message.RxLevArray != null)//每个测量样本值
                {
                    formatData.BeginArray("Rx Lev Info", string.Empty);
                    foreach (short RxLev in message.RxLevArray)
                    {
                        if (RxLev >= -110 && RxLev <= -47)
                        {
                            strRxLevInfo = string.Format("{0} dBm", RxLev);
                        }
                        else
                        {
                            strRxLevInfo = "Invalid";
                        }
                        formatData.BeginArrayItem(strRxLevInfo);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatValue = string.Empty;
                if (message.RadioLinkTimeoutActual >= 0 && message.RadioLinkTimeoutActual <= 64)
                {
                    formatValue = string.Format("{0}", message.RadioLinkTimeoutActual);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Radio Link Timeout Actual", formatValue);

                formatValue = string.Empty;
                if (message.RadioLinkTimeoutMax >= 0 && message.RadioLinkTimeoutMax <= 64)
                {
                    formatValue = string.Format("{0}", message.RadioLinkTimeoutMax);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("Radio Link Timeout Max", formatValue);

                formatValue = string.Empty;
                if (message.BerFull >= 0 && message.BerFull <= 10000)
                {
                    formatValue = string.Format("{0}", message.BerFull);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("BER Full", formatValue);

                formatValue = string.Empty;
                if (message.BerSub >= 0 && message.BerSub <= 10000)
                {
                    formatValue = string.Format("{0}", message.BerSub);
                }
                else
                {
                    formatValue = "Invalid";
                }
                formatData.AddField("BER Sub", formatValue);
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True if the message identification and message type
        /// matched the identification and implementation class,
        /// otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRadioParameterInd implementation)
            {
                FormatMessage(implementation, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
