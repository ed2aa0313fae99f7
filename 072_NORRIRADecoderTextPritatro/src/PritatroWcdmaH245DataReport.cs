using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;

namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// Formatter for <see cref="PritatroWcdmaH245DataReport"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PRITATRO_WCDMA_H245_DATA_REPORT)]
    [DisplayName("WCDMA H245 Data Report")]
    public static class PritatroWcdmaH245DataReport
    {

        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaH245DataReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("DecodePritatroV2", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("DataDirection", string.Format("{0} ({1})", message.DataDirection, Tables.PritatroMessageReportDirectionTable.Lookup(message.DataDirection)));
                formatData.AddField("DataLength", message.DataLength);
                {
                    var _Data = string.Empty;
                    if (message.Data != null)
                    {
                        formatData.BeginArray("Data", string.Empty);
                        foreach (var Data in message.Data)
                        {
                            _Data = string.Format("{0}", Data);
                            formatData.BeginArrayItem(_Data);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaH245DataReport entry = message as NORRIRA.Decoder.Messages.Pritatro.PritatroWcdmaH245DataReport;
            if (entry != null)
            {
                FormatMessage(entry, formatData, context);
                result = true;
            }
            return result;
        }

        #endregion

    }
    //class end
}
