using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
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
	[MessageAttribute((MessageIdentity)41225)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[DisplayName(@"ACU_UNIT_ID_GET_RSP")]
	public static class AcuUnitIdGetRsp
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetRsp message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("IdType", string.Format("{0}{1}", message.IdType, GenTupMsIdTypeTable.Lookup(message.IdType)));
				string empty = string.Empty;
				if (message.data != null)
				{
					formatData.BeginArray("Data", string.Empty);
					foreach (byte b in message.data)
					{
						empty = string.Format("Data[{0:X}]", b);
						formatData.BeginArrayItem(empty);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetRsp acuUnitIdGetRsp = message as NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetRsp;
			if (acuUnitIdGetRsp != null)
			{
				FormatMessage(acuUnitIdGetRsp, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
