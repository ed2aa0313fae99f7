using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// The interface to a set of static methods that logs a TvpMixInput message in text format.
	/// </summary>
    [DisplayName("MIX Input")]
    [NORRIRA.Decoder.Framework.Text.Message((MessageIdentity)55557)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpMixInput
	{
		#region private NORRIRA.Decoder.Framework.Text.FormatMessage method

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMixInput message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"Format", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context});
				}
				
                formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeVoiceData.GetName(message.Data), NORRIRA.Decoder.Text.BraneNia.IeVoiceData.GetValueText(message.Data));
                NORRIRA.Decoder.Text.BraneNia.IeVoiceData.FormatIE(message.Data, formatData, context);
                formatData.EndIE();
			}
		}

		#endregion

		#region public NORRIRA.Decoder.Framework.Text.TryFormatMessage method

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			
		bool formatted = false;
			
			NORRIRA.Decoder.Messages.BraneNia.TvpMixInput tyTvpMixInput =
				message as NORRIRA.Decoder.Messages.BraneNia.TvpMixInput;
			if (tyTvpMixInput != null)
			{
				FormatMessage(tyTvpMixInput, formatData, context);
				formatted = true;
			}
			return formatted;
			
		}

		#endregion

	}
}
