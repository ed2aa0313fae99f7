using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{

    /// <summary>
    /// Attribute Update Request
    /// </summary>
    [DisplayName("Attribute Update Request")]
    [Message(MessageIdentity.EvdoStream0AttributeUpdateRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStream0AttributeUpdateRequest
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoStream0AttributeUpdateRequest message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.AddField("TransactionID", message.TransactionID);
                if (message.OptionalINCL_AttributeRecord != null)
                {
                    formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
                    IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream0AttributeUpdateRequest evdoStream0AttributeUpdateRequest = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream0AttributeUpdateRequest;
            if (evdoStream0AttributeUpdateRequest != null)
            {
                evdoStream0AttributeUpdateRequest.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
