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
	[MessageAttribute((MessageIdentity)41334)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[DisplayName(@"SMF_SCAN_NEIGHBOUR_SET_RSP")]
	public static class SmfScanNeighborSetRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetRsp message, FormatData formatData, TextDecoderContext context)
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
				formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetRsp smfScanNeighborSetRsp = message as NORRIRA.Decoder.Messages.Tup.SmfScanNeighborSetRsp;
			if (smfScanNeighborSetRsp != null)
			{
				FormatMessage(smfScanNeighborSetRsp, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
