using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CSH_CHANNEL_IDLE_SET_REQ")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41356)]
	public static class CshChannelIdleSetReq
	{
	    #region // Format handlers
	
		static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshChannelIdleSetReq message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Mode", message.Mode);
				formatData.BeginIE(IeChannelList.GetName(message.ChannelList), IeChannelList.GetValueText(message.ChannelList));
				IeChannelList.FormatIE(message.ChannelList, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Tup.CshChannelIdleSetReq castMessage = message as NORRIRA.Decoder.Messages.Tup.CshChannelIdleSetReq;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}
