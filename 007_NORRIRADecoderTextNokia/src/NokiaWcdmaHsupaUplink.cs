namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Nokia.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.NOKIA_WCDMAL3_HSUPAUplink)]
    [DisplayName("WCDMA HSUPA Uplink")]
    public static class NokiaWcdmaHsupaUplink
    {
        /// <summary>
        /// Formats the message data as text and adds the data to the format data object
        /// </summary>
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaUplink message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string txt = string.Empty;
                txt = string.Format("[{0}]", NokiaTtiSizeTable.Lookup(message.TtiSize));
                formatData.AddField("TTI size", txt);
                string str = string.Empty;
                formatData.AddField("Number of TTI's in trace", message.NumberOfTtisInTrace);
                formatData.AddField("CFN", message.CFN);

                if (null != message.EdpdchSfData)
                {
                    formatData.BeginArray("Serving Grant", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaUplink.EdpdchSfDataElement element in message.EdpdchSfData)
                    {
                        formatData.BeginArrayItem(str);
                        string edpdchSpreadingFactorForTti3 = string.Empty;
                        edpdchSpreadingFactorForTti3 = string.Format("[{0}]", element.EdpdchSpreadingFactorForTti3);
                        formatData.AddField("EDPDCH Spreading Factor for TTI 3", edpdchSpreadingFactorForTti3);
                        string edpdchSpreadingFactorForTti2 = string.Empty;
                        edpdchSpreadingFactorForTti2 = string.Format("[{0}]", element.EdpdchSpreadingFactorForTti2);
                        formatData.AddField("EDPDCH Spreading Factor for TTI 2", edpdchSpreadingFactorForTti2);
                        string edpdchSpreadingFactorForTti1 = string.Empty;
                        edpdchSpreadingFactorForTti1 = string.Format("[{0}]", element.EdpdchSpreadingFactorForTti1);
                        formatData.AddField("EDPDCH Spreading Factor for TTI 1", edpdchSpreadingFactorForTti1);
                        string edpdchSpreadingFactorForTti0 = string.Empty;
                        edpdchSpreadingFactorForTti0 = string.Format("[{0}]", element.EdpdchSpreadingFactorForTti0);
                        formatData.AddField("EDPDCH Spreading Factor for TTI 0", edpdchSpreadingFactorForTti0);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }

        /// <summary>
        /// Formats the message data as text and adds the data to the format data object. Set to Nokia L3 textdecode command.
        /// </summary>        
        /// <param name="message">The message that should be formatted.</param>
        /// <param name="formatData">An object on which fields as added.</param>
        /// <param name="context">The context in which the message should be formatted.</param>
        /// <returns>true if the method handled the message, otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaUplink m = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsupaUplink;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
