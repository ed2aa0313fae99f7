using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using message = NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateResponseFailure;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [DisplayName("Query Service State Response Failure")]
    [Message(MessageIdentity.ONDEVICEGENERAL_ONDEVICEQUERYSERVICESTATERESPONSEFAILUREMESSAGECONTAINER)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    
    public static class OnDeviceQueryServiceStateResponseFailure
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
