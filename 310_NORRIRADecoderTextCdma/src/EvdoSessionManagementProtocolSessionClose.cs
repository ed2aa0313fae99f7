using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using Cdma_Tables = NORRIRA.Decoder.Text.Cdma.Tables;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>Session Close Message</summary>
    /// <remarks>DO Session Management Protocol, Forward Rev0</remarks>
    /// <remarks>DO Session Management Protocol, Forward Rev1</remarks>
    /// <remarks>DO Session Management Protocol, Reverse Rev0</remarks>
    /// <remarks>DO Session Management Protocol, Reverse Rev1</remarks>
    [DisplayName("Session Close Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SessionManagementProtocolSessionClose)]
    public static class EvdoSessionManagementProtocolSessionClose
    {
        /// <summary>Message text formatting method for  Session Close Message</summary>
        /// <param name="message">Session Close Message</param>
        /// <param name="formatData">Text formatting data container</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolSessionClose message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Enhanced Messages", Assembly.GetExecutingAssembly());
            if(formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[3] {
                    (object) message,
                    (object) formatData,
                    (object) context
                });
            }
            formatData.AddField("Close Reason", string.Format("{0} : {1}", message.CloseReason, Cdma_Tables.CloseReasonTable.Lookup(message.CloseReason)));
            formatData.AddField("More Info Len", (object) message.MoreInfoLen);
            if (message.OptionalINCL_CloseReason_0x03 != null)
            {
                formatData.AddField("Type Length", (object) message.OptionalINCL_CloseReason_0x03.TypeLength);
                if (message.OptionalINCL_CloseReason_0x03.OptionalINCL_TypeLength_15bit_1 != null)
                {
                    formatData.AddField("Type", (object) message.OptionalINCL_CloseReason_0x03.OptionalINCL_TypeLength_15bit_1.Type);
                }
                if (message.OptionalINCL_CloseReason_0x03.OptionalINCL_TypeLength_7bit_1 != null)
                {
                    formatData.AddField("Type", (object) message.OptionalINCL_CloseReason_0x03.OptionalINCL_TypeLength_7bit_1.Type);
                }
                formatData.AddField("Sub Type", (object) message.OptionalINCL_CloseReason_0x03.SubType);
            }
            if(message.OptionalINCL_CloseReason_0x04 != null)
            {
                formatData.AddField("Type Length", (object) message.OptionalINCL_CloseReason_0x04.TypeLength);
                if (message.OptionalINCL_CloseReason_0x04.OptionalINCL_TypeLength_15bit_2 != null)
                {
                    formatData.AddField("Type", (object) message.OptionalINCL_CloseReason_0x04.OptionalINCL_TypeLength_15bit_2.Type);
                }
                if (message.OptionalINCL_CloseReason_0x04.OptionalINCL_TypeLength_7bit_2 != null)
                {
                    formatData.AddField("Type", (object) message.OptionalINCL_CloseReason_0x04.OptionalINCL_TypeLength_7bit_2.Type);
                }
                formatData.AddField("Sub Type", (object) message.OptionalINCL_CloseReason_0x04.SubType);
                formatData.AddField("Num Attribute Records", (object) message.OptionalINCL_CloseReason_0x04.NumAttributeRecords);
                if (message.OptionalINCL_CloseReason_0x04.NumAttributeRecords_ARRAY != null)
                {
                    formatData.BeginArray("Num Attribute Records", string.Empty);
                    foreach(byte b in message.OptionalINCL_CloseReason_0x04.NumAttributeRecords_ARRAY)
                    {
                        string name = string.Format("Num Attribute Records_ARRAY at index {0}", b);
                        formatData.BeginArrayItem(name);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>Text formatter for  Session Close Message</summary>
        /// <param name="message">Session Close Message</param>
        /// <param name="formatData">Text formatting data container</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>True if this decoder could format the specified message; otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolSessionClose evdoSessionManagementProtocolSessionClose)
            {
                FormatMessage(evdoSessionManagementProtocolSessionClose,
                    formatData,
                    context);
                result = true;
            }
            return result;
        }
    }
}
