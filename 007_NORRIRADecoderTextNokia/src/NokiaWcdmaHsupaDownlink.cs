using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NokiaWcdmaHsupaDownlink_V0)] [DisplayName("WCDMA HSUPA Downlink")]
    /// <summary>
	/// Static utility class for Nokia 3G WCDMA HSUPA Downlink message parsing.
	/// </summary>
    public static class NokiaWcdmaHsupaDownlink
    {
        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaDownlink message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(context.MessageIdentity.ToExpandedString(), Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string valueText = string.Empty;
                valueText = string.Format("{0}", NokiaTtiSizeTable.Lookup(message.TtiSize));
                formatData.AddField("TTI Size", valueText);
                formatData.AddField("Number Of Ttis In Trace", message.NumberOfTtisInTrace);
                formatData.AddField("CFN", message.CFN);
                formatData.AddField("Serving Rls Index", message.ServingRlsIndex);
                string server = string.Empty;
                if (message.ServingEdchRlsIndex == 7)
                {
                    server = string.Format("Use Eul ({0})", message.ServingEdchRlsIndex);
                }
                else if (message.ServingEdchRlsIndex == 6)
                {
                    server = string.Format("Use Eul Normal ({0})", message.ServingEdchRlsIndex);
                }
                else
                {
                    server = string.Format("{0}", message.ServingEdchRlsIndex);
                }
                formatData.AddField("Serving Edch", server);
                string empty = string.Empty;
                if (message.HsupaDownlinkInformation != null)
                {
                    formatData.BeginArray("QPCH HSUPA Downlink Informations", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Nokia.IeHsupaDownlinkInformationItem item in message.HsupaDownlinkInformation)
                    {
                        formatData.BeginArrayItem(empty);
                        IeHsupaDownlinkInformationItem.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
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
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaDownlink tempMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaDownlink;
            if (null != tempMessage)
            {
                FormatMessage(tempMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
