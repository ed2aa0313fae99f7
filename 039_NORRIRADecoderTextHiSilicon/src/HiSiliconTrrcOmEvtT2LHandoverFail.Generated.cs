using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IdentityRepository = NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Provides text output formatting services for the T-RRC Event T2 L Handover Fail message.
	/// </summary>
	[DisplayName("T-RRC Event T2 L Handover Fail")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)64221)]
	public static class HiSiliconTrrcOmEvtT2LHandoverFail
	{
		/// <summary>
		/// Formats the output for the T-RRC Event T2 L Handover Fail message.
		/// </summary>
		private static void FormatMessage(Messages.HiSilicon.HiSiliconTrrcOmEvtT2LHandoverFail message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var customMethod = TextUtility.GetFormatMessageMethod("FormatMessage_Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (customMethod != null)
					customMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}

		/// <summary>
		/// Sets text output fields for a NORRIRA 3.6C T-RRC Event T2 L Handover Fail message.
		/// </summary>
		/// <param name="message">The message being formatted to text.</param>
		/// <param name="formatData">The format data where the formatted text should be output.</param>
		/// <param name="context">The text decoder context.</param>
		/// <returns>'true' if the message was successfully formatted.</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			Messages.HiSilicon.HiSiliconTrrcOmEvtT2LHandoverFail _message = message as Messages.HiSilicon.HiSiliconTrrcOmEvtT2LHandoverFail;
			if (_message != null)
			{
				FormatMessage(_message, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
