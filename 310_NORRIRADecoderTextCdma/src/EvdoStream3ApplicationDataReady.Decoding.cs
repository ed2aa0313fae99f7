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
    [MessageAttribute(MessageIdentity.EvdoStream3_Data_Ready)]
    [DisplayName("Data Ready Message")]
    public static class EvdoStream3ApplicationDataReady
    {
        
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationDataReady message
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
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var @this = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationDataReady;
            if (@this != null)
            {
                FormatMessage(@this, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
