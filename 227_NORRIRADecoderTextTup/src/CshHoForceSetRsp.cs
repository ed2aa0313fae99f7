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
	[DisplayName("CSH_HO_FORCE_SET_RSP")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41349)]
	public static class CshHoForceSetRsp
	{
	    #region // Format handlers
	
		static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshHoForceSetRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Tup.CshHoForceSetRsp castMessage = message as NORRIRA.Decoder.Messages.Tup.CshHoForceSetRsp;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}
