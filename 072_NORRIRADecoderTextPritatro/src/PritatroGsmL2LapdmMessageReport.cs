using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.BitMaskTables;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Messages.Pritatro;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [MessageAttribute(MessageIdentity.PritatroGsmL2LapdmMessageReport)]
    [DisplayName("GSM L2 LAPDm Message Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGsmL2LapdmMessageReport
    {
        #region format

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2LapdmMessageReport message, FormatData formatData, TextDecoderContext context)
        {
            // Try decode the message
            if (message.TryDecodeMessage())
            {
                // Retrieve format method defiend in main assemby for integration purpose
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("L2Direction", string.Format("{0} ({1})", message.L2Direction, PritatroDirectionTable.Lookup(message.L2Direction)));
                formatData.AddField("L2Length", message.L2Length);
                
                string valueText = string.Empty;
                if (null != message.Data)
                {
                    formatData.BeginArray("Data", string.Empty);
                    foreach (byte num3 in message.Data)
                    {
                        valueText = string.Format("{0}", num3);
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2LapdmMessageReport aggregatedMessage = message as global::NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2LapdmMessageReport;
            if (aggregatedMessage != null)
            {
                FormatMessage(aggregatedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }

        #endregion format
    }
}
