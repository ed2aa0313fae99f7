using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

#region Using directives

using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.HiSilicon
{
    ///<summary>
    /// Decoder for HiSilicon message 'HiSiliconAgentChannelVersion1'
    ///</summary>
    ///<remarks>
    /// 解码器
    ///</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Agent Channel Version 1")]
    [MessageAttribute(MessageIdentity.HiSiliconAgentChannelVersion1)]
    public static class HiSiliconAgentChannelVersion1
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentChannelVersion1 message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
            {
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
				
				IeHiSiliconAgentChannelContent.FormatIE(message.Content, formatData, context);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentChannelVersion1 messageInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAgentChannelVersion1;
            if (messageInstance != null)
            {
                FormatMessage(messageInstance, formatData, context);
                
                result = true;          
            }
			return result;
		}
	} // HiSiliconAgentChannelVersion1
} //NORRIRA.Decoder.Text.HiSilicon
