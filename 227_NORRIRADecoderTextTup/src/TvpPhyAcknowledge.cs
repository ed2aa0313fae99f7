using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Tup
{
	[MessageAttribute(MessageIdentity.TVP_PHY_ACKNOWLEDGE)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[DisplayName(@"Phy Acknowledge")]
	public static class TvpPhyAcknowledge
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TvpPhyAcknowledge message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("Accept", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.TvpPhyAcknowledge tvpPhyAcknowledge = message as NORRIRA.Decoder.Messages.Tup.TvpPhyAcknowledge;
			if (tvpPhyAcknowledge != null)
			{
				FormatMessage(tvpPhyAcknowledge, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
