using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IdentityRepository = NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Provides text output formatting services for the GU Power Control TPC Request message.
	/// </summary>
	[DisplayName("GU Power Control TPC Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuPowerControlTPCReq)]
	public static class HiSiliconGuPowerControlTPCReq
	{
		/// <summary>
		/// Formats the output for the GU Power Control TPC Request message.
		/// </summary>
		private static void FormatMessage(Messages.HiSilicon.HiSiliconGuPowerControlTPCReq message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var customMethod = TextUtility.GetFormatMessageMethod("FormatMessage_Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (customMethod != null)
					customMethod.Invoke(null, new object[] { message, formatData, context });

				string tmpProcValue = string.Empty;
				tmpProcValue = string.Format("  {0}", Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
				formatData.AddField("Gu Switch", tmpProcValue);

				formatData.AddField("Report Period", string.Format("  {0}", message.ReportPeriod));
			}
		}

		/// <summary>
		/// Sets text output fields for a NORRIRA 3.6C GU Power Control TPC Request message.
		/// </summary>
		/// <param name="message">The message being formatted to text.</param>
		/// <param name="formatData">The format data where the formatted text should be output.</param>
		/// <param name="context">The text decoder context.</param>
		/// <returns>'true' if the message was successfully formatted.</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			Messages.HiSilicon.HiSiliconGuPowerControlTPCReq _message = message as Messages.HiSilicon.HiSiliconGuPowerControlTPCReq;
			if (_message != null)
			{
				FormatMessage(_message, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
