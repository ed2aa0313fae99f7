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
	[DisplayName("LOG_GET_RSP")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41299)]
	public static class LogGetRsp
	{
	    #region // Format handlers
	
		static void FormatMessage(Messages.Tup.LogGetRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
				if (message.OptionalVALID != null)
				{
					formatData.AddField("SystemNo", message.OptionalVALID.SystemNo);
					formatData.AddField("LogBank", message.OptionalVALID.LogBank);
					formatData.AddField("LogType", string.Format("0x{0:X2}", message.OptionalVALID.LogType, message.OptionalVALID.LogType), new object[0]);
				}
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Tup.LogGetRsp castMessage = message as Messages.Tup.LogGetRsp;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}
