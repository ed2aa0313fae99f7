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
	[DisplayName("CSH_HO_MODE_SET_REQ")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41344)]
	public static class CshHoModeSetReq
	{
	    #region // Format handlers
	
		static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshHoModeSetReq message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Selection", message.Selection);
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Tup.CshHoModeSetReq castMessage = message as NORRIRA.Decoder.Messages.Tup.CshHoModeSetReq;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}
