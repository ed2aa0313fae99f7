#pragma warning disable 0108

using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Caltavel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// This is an auto-generated class that contains the formatting methods for the CaltavelConfigureReceiverResponse class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ConfigureReceiverResponse)]
    [DisplayName("Configure Receiver Response")]
    public static class CaltavelConfigureReceiverResponse
    {
        #region private methods
        /// <summary>
        /// This is the custom format method to add fields to the output table.
        /// </summary>
        /// <param name="message">The message being formatted</param>
        /// <param name="formatData">The FormatData to add our fields to</param>
        /// <param name="context">The decode context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelConfigureReceiverResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((message as NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage).TryDecodeMessage())
            {
                MethodInfo formatInfo = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatInfo != null)
                {
                    formatInfo.Invoke(null, new object[] { message, formatData, context });
                }
                string errorCodeValue = string.Empty;
                errorCodeValue = string.Format("{0}", CaltavelReturnCodesTable.Lookup(message.errorCode));
                formatData.AddField("Error Code", errorCodeValue);
                formatData.AddField("Schema", message.Schema);
                formatData.AddField("Num Tasks", message.NumTasks);
                IeTaskConfigurationBlockArray.FormatIE(message.TaskConfigBlocks, formatData, context);
            }
        }
        #endregion
        /// <summary>
        /// This method is called when a message that is not decoded by our normal decode logic is formatted.
        /// 
        /// We will return true to indicate that the format has succeeded, false otherwise.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The FormatData to which to add fields and IEs.</param>
        /// <param name="context">The current decode context.</param>
        /// <returns>True if it was formatted by custom code, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelConfigureReceiverResponse;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
