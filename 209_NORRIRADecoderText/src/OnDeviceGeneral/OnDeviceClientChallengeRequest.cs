using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using message = NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientChallengeRequest;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [DisplayName("Client Challenge Request")]
    [Message(MessageIdentity.ONDEVICEGENERAL_ONDEVICECLIENTCHALLENGEREQUESTMESSAGECONTAINER)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    
    public static class OnDeviceClientChallengeRequest
    {
        #region Internal Methods
        
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethodInfo != null)
                {
                    formatMessageMethodInfo.Invoke(null, new object[] {message, formatData, context});
                }
				formatData.AddField("Server Challenge Length", message.ServerChallengeLength);
				formatData.BeginIE("Server Challenge Array", SharedUtility.IeHexString_8bit.GetValueText(message.ServerChallengeArray));
                {
					SharedUtility.IeHexString_8bit.FormatIE(message.ServerChallengeArray, formatData, context);
				}
                formatData.EndIE();
				formatData.AddField("Challenge Response Length", message.ChallengeResponseLength);
				formatData.BeginIE("Challenge Response Array", SharedUtility.IeHexString_8bit.GetValueText(message.ChallengeResponseArray));
                {
					SharedUtility.IeHexString_8bit.FormatIE(message.ChallengeResponseArray, formatData, context);
				}
                formatData.EndIE();
            }
        }
        #endregion
 

        #region Public Methods
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
            {
                bool decoded = false;
            
                message typedMessage;
            if ((typedMessage = (message as message)) != null)
            {
                    FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }
        #endregion

    }
}
