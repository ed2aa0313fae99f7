using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.EvdoSCP_AttributeUpdate_Request)]
    [DisplayName("Attribute Update Request Message")]
    public static class EvdoSessionConfigurationProtocolAttributeUpdateRequest
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolAttributeUpdateRequest message
            ,FormatData formatData
            ,TextDecoderContext context
            )
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(EncodedStrings.Decode("RL}\u007f\u007fp\u007f{", 54440), System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{
                        message,
                        formatData,
                        context
                    });
                }
                formatData.AddField(EncodedStrings.Decode("2=77+&%,,", 13453), message.TransactionID);
                if(message.AttributeOverrideArray != null)
                {
                    formatData.BeginArray(EncodedStrings.Decode(@"G>""<4?1<@/,", 63570), String.Empty);
                    foreach (var attributeRecord in message.AttributeOverrideArray)
                    {
                        String elementTypeName = String.Empty;
                        formatData.BeginArrayItem(elementTypeName);
                        formatData.BeginIE(IeSessionConfigurationProtocolAttributeRecord.GetName(attributeRecord), IeSessionConfigurationProtocolAttributeRecord.GetValueText(attributeRecord));
                        IeSessionConfigurationProtocolAttributeRecord.FormatIE(
                            attributeRecord
                            ,formatData
                            ,context
                            );
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;
            var @this = message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolAttributeUpdateRequest;
            if (@this != null)
            {
                FormatMessage(@this, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
