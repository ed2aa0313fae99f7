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
    [MessageAttribute(MessageIdentity.AcuAuthenticationSetRsp)]
    [DisplayName("ACU_AUTHENTICATION_SET_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class AcuAuthenticationSetRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly()); 
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            	formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
				if (message.OptionalVALID != null)
				{
				    formatData.BeginIE(IeGenericAR3.GetName(message.OptionalVALID.AR3), IeGenericAR3.GetValueText(message.OptionalVALID.AR3));
					IeGenericAR3.FormatIE(message.OptionalVALID.AR3, formatData, context);
					formatData.EndIE();
				}
            }
        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
            if (message is NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetRsp)
            {
                NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetRsp decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetRsp)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 

} 
