/*
 * Formats a DRT WiMAX stop-scan message, whose only field of its own is an optional task id. The
 * public FormatMessage filters for DrtWimaxStopPreambleScan and passes matches to the private
 * overload. After a successful decode and the reflected format method, the task id field is added
 * only when the message carries one. Otherwise the output holds only what the reflected method
 * wrote.
 */
namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.IdentityRepository;

    [MessageAttribute((MessageIdentity)29187), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DRT WiMAX Stop Pilot Scan")]
    public static class DrtWimaxStopPreambleScan
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWimaxStopPreambleScan message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12415), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // The nullable ushort is widened to a nullable int only to test presence; a
                // missing task id stays null and no field is added.
                ushort? optionalTaskId = message.OptionalTaskId;
                int? taskIdValue = optionalTaskId.HasValue ? new int?(optionalTaskId.GetValueOrDefault()) : null;
                if (taskIdValue.HasValue)
                {
                    // The field value passed is the original nullable ushort, not the widened int.
                    formatData.AddField(gnga8s.qfuvok("", 45185), message.OptionalTaskId);
                }
            }
        }

        /// <summary>
        /// Returns true when the message is a DrtWimaxStopPreambleScan, even if decoding later
        /// fails; false otherwise.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Drt.DrtWimaxStopPreambleScan scan = message as NORRIRA.Decoder.Messages.Drt.DrtWimaxStopPreambleScan;
            if (scan != null)
            {
                FormatMessage(scan, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
