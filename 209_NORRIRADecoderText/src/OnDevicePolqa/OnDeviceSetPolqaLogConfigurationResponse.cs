using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.OnDevicePolqa.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    /// <summary>
    /// Decoder for the message OnDeviceSetPolqaLogConfigurationResponse"
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Set POLQA Log Configuration Response")]
    [Message(MessageIdentity.OnDeviceSetPolqaLogConfigurationResponse)]

    public static class OnDeviceSetPolqaLogConfigurationResponse
    {
        /// <summary>
        /// Decodes the message "FormatMessageOnDeviceSetPolqaLogConfigurationResponse"
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">The text formatter </param>
        /// <param name="context">The context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponse message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Number Of Items", message.NumberOfItems);
                string buffer = string.Empty;
                if (message.ListOfLogItems != null)
                {
                    formatData.BeginArray("List Of Log Items", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement element in message.ListOfLogItems)
                    {
                        formatData.BeginArrayItem(buffer);
                        string stringElementLogId = string.Empty;
                        stringElementLogId = string.Format("{0}", OnDevicePolqaLogIdTable.Lookup(element.LogId));
                        formatData.AddField("Log Id", stringElementLogId);
                        string stringElementStatus = string.Empty;
                        stringElementStatus = string.Format("{0}", element.Status);
                        formatData.AddField("Status", stringElementStatus);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Invokes the 'FormatMessage' for the message 'OnDeviceSetPolqaLogConfigurationResponse'.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The <see cref="FormatData"/> interface.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> interface.</param>
        /// <returns><code>true</code> if the 'FormatMessage' function exists.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponse inst = message as NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponse;

            if (inst != null)
            {
                NORRIRA.Decoder.Text.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponse.FormatMessage(inst, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
