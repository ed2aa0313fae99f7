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
    /// Formatter for <see cref="PritatroIncomingCallPresentReport"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PRITATRO_INCOMING_CALL_PRESENT_REPORT)]
    [DisplayName("Incoming Call Report")]
    public static class PritatroIncomingCallPresentReport
    {

        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroIncomingCallPresentReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("DecodePritatroV2", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("CallType", string.Format("{0} ({1})", message.CallType, Tables.PritatroCallTypeTable.Lookup(message.CallType)));
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroIncomingCallPresentReport entry = message as NORRIRA.Decoder.Messages.Pritatro.PritatroIncomingCallPresentReport;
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
