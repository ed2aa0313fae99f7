using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// PRACH Radio (0x530A)
	/// </summary>
	[System.ComponentModel.DisplayName("PRACH Radio")]
	[MessageAttribute(MessageIdentity.L1PrachRadioNORRIRA_BraneNiaTags_0x530A)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpL1PrachRadioNORRIRA
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachRadioNORRIRA message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMP.Custom.TextSummary", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				
				if(message.OptionalPRACHPreambleRadio != null)
				{
				formatData.BeginIE(IeTvpPRACHPreambleRadio.GetName(message.OptionalPRACHPreambleRadio), IeTvpPRACHPreambleRadio.GetValueText(message.OptionalPRACHPreambleRadio));
				IeTvpPRACHPreambleRadio.FormatIE(message.OptionalPRACHPreambleRadio, formatData, context);
				formatData.EndIE();
				}
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool gotIt = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachRadioNORRIRA theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachRadioNORRIRA;
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				gotIt = true;
			}
			return gotIt;
		}
	}
}
