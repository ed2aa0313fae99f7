using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Static utility class for Nokia 3G CN NTM Information message parsing.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CN NTM Information")]
    [MessageAttribute(MessageIdentity.NokiaCnNtmInformation_V0)]
    public static class NokiaCnNtmInformation
    {
        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnNtmInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(context.MessageIdentity.ToExpandedString(), Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Current Cell Id", message.currentCellId);
                IePlmnIdentity.FormatIE(message.plmn, formatData, context);
                formatData.AddField("Registration Status", string.Format("{0} ({1})", message.registrationStatus, RegistrationStatusTableTable.Lookup(message.registrationStatus)));
                formatData.AddField("Current Lac", message.currentLac);
                formatData.AddField("GSM Band Info", string.Format("{0} ({1})", message.gsmBandInfo, GsmBandInfoTableTable.Lookup(message.gsmBandInfo)));
                formatData.AddField("RAC", message.RAC);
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
            NORRIRA.Decoder.Messages.Nokia.NokiaCnNtmInformation tempMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnNtmInformation;
            if (null != tempMessage)
            {
                FormatMessage(tempMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
