/*
 * Renders a lock cell confirmation as text once the type check and the decode succeed. An optional
 * formatter found by reflection runs first. The lock type is then always written, followed by up
 * to three optional fields in a fixed order.
 */
namespace NORRIRA.Decoder.Text.Datang
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.DatangMessageLockCellConfirmFromUe), DisplayName("Lock Cell Confirm"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DatangLockCellConfirmFromUe
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangLockCellConfirmFromUe message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails, the output is left untouched and no field is added.
            if (message.TryDecodeMessage())
            {
                // The reflected method is optional: when the lookup returns null, only the fields
                // below are written.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(ResourceStrings.Get("", 12689), Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    object[] parameters = new object[] { message, formatData, context };
                    formatMessageMethod.Invoke(null, parameters);
                }
                // CellLockType is written unconditionally; the fields after it depend on which
                // optional parts the decoded message carries.
                formatData.AddField(ResourceStrings.Get("", 17682), message.CellLockType);
                // Each optional part is an object that is null when absent. For example, a message
                // carrying only a lock status yields two fields: the lock type, then the status.
                if (null != message.OptionalCellCampErrorCause)
                {
                    formatData.AddField(ResourceStrings.Get("", 55732), message.OptionalCellCampErrorCause.CellCampErrorCause);
                }
                if (null != message.OptionalLockCellErrorCause)
                {
                    formatData.AddField(ResourceStrings.Get("", 10657), message.OptionalLockCellErrorCause.LockCellErrorCause);
                }
                if (null != message.OptionalCellLockStatus)
                {
                    formatData.AddField(ResourceStrings.Get("", 9001), message.OptionalCellLockStatus.CellLockStatus);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            // A false result means the message is of another type and nothing was written; a true
            // result does not guarantee any fields were added.
            if (message is NORRIRA.Decoder.Messages.Datang.DatangLockCellConfirmFromUe)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Datang.DatangLockCellConfirmFromUe) message, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
