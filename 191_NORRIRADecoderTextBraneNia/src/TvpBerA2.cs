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
	/// BER (A2) (0x52FE)
	/// </summary>
	[System.ComponentModel.DisplayName("BER (A2)")]
	[MessageAttribute(MessageIdentity.TVP_BerA2_BRANENIA_PRIVATE_0x52FE)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpBerA2
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpBerA2 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMP.Custom.TextSummary", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("BER", message.BitErrorRate);
				formatData.AddField("No Of Nibbles", message.NoOfNibbles);
				
			}
		}
		
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool gotIt = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpBerA2 theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpBerA2;
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				gotIt = true;
			}
			return gotIt;
		}
		
		
		
		
	}
}
