using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.DATANG_LOCK_CELL_INDICATION)]
	[DisplayName("Lock Cell Indication")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class DatangLockCellIndicationFromUe

	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioLockCellIndicationFromUe message, FormatData formatData, TextDecoderContext context)

		{
			if (message.TryDecodeMessage())
			{
				var FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (FormatMessage != null)
				{
					FormatMessage.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Lock Status", message.LockStatus);
				if (message.OptionalLockTd != null)
				{
					formatData.BeginIE(IeUarfcn.GetName(message.OptionalLockTd.Uarfcn), IeUarfcn.GetValueText(message.OptionalLockTd.Uarfcn));
					IeUarfcn.FormatIE(message.OptionalLockTd.Uarfcn, formatData, context);
					formatData.EndIE();
					formatData.AddField("Cell Parameter ID", message.OptionalLockTd.CellParameterId);
				}
				if (message.OptionalLockGsm != null)
				{
					formatData.AddField("ARFCN", message.OptionalLockGsm.Arfcn);
					formatData.AddField("BSIC", message.OptionalLockGsm.Bsic);
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var msg = message as NORRIRA.Decoder.Messages.Norvelio.NorvelioLockCellIndicationFromUe;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
