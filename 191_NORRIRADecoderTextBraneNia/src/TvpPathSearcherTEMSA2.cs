using System.Reflection;
using System.IO;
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
	/// Path Searcher Report (A2) (0x5306)
	/// </summary>
	[System.ComponentModel.DisplayName("Path Searcher Report (A2)")]
	[MessageAttribute(MessageIdentity.NorriraPathSearcherA2_BraneNiaTags_0x5306)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpPathSearcherTEMSA2
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherTEMSA2 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMP.Custom.TextSummary", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if(message.OptionalpathSearcherData != null)
				{
				formatData.BeginIE(IePathSearcherNORRIRADataA2.GetName(message.OptionalpathSearcherData), IePathSearcherNORRIRADataA2.GetValueText(message.OptionalpathSearcherData));
				IePathSearcherNORRIRADataA2.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IePathSearcherNORRIRADataA2)(message.OptionalpathSearcherData)),formatData,context);
				formatData.EndIE();
				}
				if(message.OptionalfinalIndication != null)
				{
				formatData.BeginIE(IePathSearcherNORRIRAFinalReportA2.GetName(message.OptionalfinalIndication), IePathSearcherNORRIRAFinalReportA2.GetValueText(message.OptionalfinalIndication));
				IePathSearcherNORRIRAFinalReportA2.FormatIE(((NORRIRA.Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReportA2)(message.OptionalfinalIndication)),formatData,context);
				formatData.EndIE();
				}
				
			}
		}
		
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool gotIt = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherTEMSA2 theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherTEMSA2;
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				gotIt = true;
			}
			return gotIt;
		}
	}

}
