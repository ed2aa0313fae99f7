using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{ 
    [MessageAttribute(MessageIdentity.MmiLockGetReq)]
    [DisplayName("MMI_LOCK_GET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class MmiLockGetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiLockGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
 formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

            }

        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
            if (message is NORRIRA.Decoder.Messages.Tup.MmiLockGetReq)
            {
                NORRIRA.Decoder.Messages.Tup.MmiLockGetReq decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.MmiLockGetReq)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 
}
