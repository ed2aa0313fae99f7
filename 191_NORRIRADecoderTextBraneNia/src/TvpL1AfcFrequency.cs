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
	/// AFC frequency (0x530D)
	/// </summary>
	[System.ComponentModel.DisplayName("AFC frequency")]
	[MessageAttribute(MessageIdentity.L1AfcFrequency_BraneNiaTags_0x530D)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpL1AfcFrequency
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1AfcFrequency message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMP.Custom.TextSummary", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				
				if(message.FrequencyErrorArray != null)
				{
					formatData.BeginArray("FrequencyError", string.Empty);
					string arr;
					foreach (uint loopVariable in message.FrequencyErrorArray)
					{
						arr = string.Format("{0:0.000}", loopVariable);
						formatData.BeginArrayItem(arr);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool gotIt = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpL1AfcFrequency theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpL1AfcFrequency;
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				gotIt = true;
			}
			return gotIt;
		}
	}
}
