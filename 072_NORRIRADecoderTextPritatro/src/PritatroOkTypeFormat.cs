using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pritatro;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pritatro
{
	[Message(IdentityRepository.MessageIdentity.PRITATRO_OK_TYPE_FORMAT)]
	[DisplayName("Request Ok Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class PritatroOkTypeFormat
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroOkTypeFormat message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
				if(formatMethodInfo != null)
				{
					formatMethodInfo.Invoke(null, new object[] {message, formatData, context});
				}

				IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if(message is NORRIRA.Decoder.Messages.Pritatro.PritatroOkTypeFormat)
			{
				FormatMessage((NORRIRA.Decoder.Messages.Pritatro.PritatroOkTypeFormat)message, formatData, context);
				result = true;
			}
			
			return result;
		}
	}
}
