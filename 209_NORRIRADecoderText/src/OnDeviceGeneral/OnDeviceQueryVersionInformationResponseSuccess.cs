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

using message = NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryVersionInformationResponseSuccess;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [DisplayName("Query Version Information Response Success")]
    [Message(MessageIdentity.ONDEVICEGENERAL_ONDEVICEQUERYVERSIONINFORMATIONRESPONSESUCCESSMESSAGECONTAINER)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    
    public static class OnDeviceQueryVersionInformationResponseSuccess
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
				formatData.AddField("Major", message.Major);
				formatData.AddField("Minor", message.Minor);
				formatData.AddField("Build", message.Build);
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
