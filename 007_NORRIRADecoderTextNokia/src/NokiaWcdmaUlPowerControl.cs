using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Static utility class for Nokia 3G WCDMA UL Power Control message parsing.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NokiaWcdmaUlPowerControl_V0)] [DisplayName("WCDMA UL Power Control")]
    public static class NokiaWcdmaUlPowerControl
    {
        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaUlPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(context.MessageIdentity.ToExpandedString(), Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Power Control Algorithm", message.powerControlAlgorithm);
                formatData.AddField("TPC Step Size Bit", message.tpcStepSizeBit);
                formatData.AddField("Max Power Limit Bit", message.maxPowerLimitBit);
                formatData.AddField("Min Power Limit Bit", message.minPowerLimitBit);
                formatData.AddField("UL Switched Off Bit", message.ulSwitchedOffBit);
                formatData.AddField("CFN", message.cfn);
                formatData.BeginIE("Filtered Power", Ieq8EncodingS16bit.GetValueText(message.filteredPower));
                Ieq8EncodingS16bit.FormatIE(message.filteredPower, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Max Power", Ieq8EncodingS16bit.GetValueText(message.maxPower));
                Ieq8EncodingS16bit.FormatIE(message.maxPower, formatData, context);
                formatData.EndIE();
                formatData.AddField("Power Up Command Counter", message.powerUpCommandCounter);
                formatData.AddField("Power Down Command Counter", message.powerDownCommandCounter);
            }
        }

        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaUlPowerControl tempMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaUlPowerControl;
            if (null != tempMessage)
            {
                FormatMessage(tempMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
