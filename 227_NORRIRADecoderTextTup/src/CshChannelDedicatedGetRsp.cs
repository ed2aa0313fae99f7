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
    [MessageAttribute(MessageIdentity.CshChannelDedicatedGetRsp)]
    [DisplayName("CSH_CHANNEL_DEDICATED_GET_RSP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class CshChannelDedicatedGetRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedGetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly()); 
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), 
					IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
				if (message.OptionalVALID != null)
				{
				    formatData.AddField("Mode", message.OptionalVALID.Mode);
				    formatData.BeginIE(IeChannelList.GetName(message.OptionalVALID.ChannelList), 
						IeChannelList.GetValueText(message.OptionalVALID.ChannelList));
					IeChannelList.FormatIE(message.OptionalVALID.ChannelList, formatData, context);
					formatData.EndIE();
				}
            }
        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
            if (message is NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedGetRsp)
            {
                NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedGetRsp decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.CshChannelDedicatedGetRsp)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 
}
