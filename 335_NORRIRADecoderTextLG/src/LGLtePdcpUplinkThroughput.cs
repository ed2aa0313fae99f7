using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.LG;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.LG
{
    ///<summary>
    ///This is the TEXT decoder of LGLtePdcpUplinkThroughput message
    ///</summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]            
    [Message(MessageIdentity.LGLtePdcpUplinkThroughput)]
    [DisplayName(@"LTE PDCP Uplink Throughput")]
    public static class LGLtePdcpUplinkThroughput
    {
        /// <summary>
        /// Format LTE PDCP Uplink Throughput
        /// </summary>
        /// <param name="message">LGLtePdcpUplinkThroughput Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkThroughput message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				string referenceFormatID = ""; 

				System.Reflection.MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod(@"CustomFormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                if (message.Data != null)
                {
                    formatData.BeginArray(@"Data", referenceFormatID);
                    string formatArrayItemID = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.LG.IePdcpThroughputItem objDataItem in message.Data)
                    {
                        formatData.BeginArrayItem(formatArrayItemID);
                        formatData.BeginIE(IePdcpThroughputItem.GetName(objDataItem), IePdcpThroughputItem.GetValueText(objDataItem));
                        IePdcpThroughputItem.FormatIE(objDataItem, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        /// <summary>
        /// Format LTE PDCP Uplink Throughput
        /// </summary>
        /// <param name="message">LGLtePdcpUplinkThroughput Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkThroughput objLGLtePdcpUplinkThroughputMessage = message as NORRIRA.Decoder.Messages.LG.LGLtePdcpUplinkThroughput;
            if (objLGLtePdcpUplinkThroughputMessage != null)
            {
                FormatMessage(objLGLtePdcpUplinkThroughputMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
