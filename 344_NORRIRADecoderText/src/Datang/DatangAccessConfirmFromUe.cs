using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Decoder.Text.Datang.BitMaskTables;
using NORRIRA.Decoder.Text.Datang.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Datang
{
	[MessageAttribute(MessageIdentity.DATANG_ACCESS_CONFIRM_FROM_UE)]
	[DisplayName("Access Confirm")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class DatangAccessConfirmFromUe

	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Norvelio.NorvelioAccessConfirmFromUe message, FormatData formatData, TextDecoderContext context)

		{
			if (message.TryDecodeMessage())
			{
				var FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (FormatMessage != null)
				{
					FormatMessage.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Device Type", string.Format("{0} ({1})", message.DeviceType, DeviceTypeTable.Lookup(message.DeviceType)));
				formatData.AddField("Error Cause", string.Format("{0} ({1})", message.ErrorCause, AccessErrorCauseTable.Lookup(message.ErrorCause)));

				#region Features

				if (message.Feature == 0)
				{
					formatData.BeginBitmaskTable(message.Feature, "Feature", AccessFeatureBitMaskTable.Lookup(0, message.Feature));
				}
				else
				{
					formatData.BeginBitmaskTable(message.Feature, "Feature", string.Empty);
					for (var i = 15; i >= 0; i--)
						formatData.AddComment(AccessFeatureBitMaskTable.Lookup(i, message.Feature));
				}
				formatData.EndBitmaskTable();

				#endregion

				formatData.BeginIE("Protocol Stack Version", IeAsciiString_8bit.GetValueText(message.ProtocolStackVersion));
				IeAsciiString_8bit.FormatIE(message.ProtocolStackVersion, formatData, context);
				formatData.EndIE();

				if (message.OptionalProductInfo != null)
				{
					formatData.BeginIE("UE Interface Version", IeAsciiString_8bit.GetValueText(message.OptionalProductInfo.UeInterfaceVersion));
					IeAsciiString_8bit.FormatIE(message.OptionalProductInfo.UeInterfaceVersion, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("Product Name", IeAsciiString_8bit.GetValueText(message.OptionalProductInfo.ProductName));
					IeAsciiString_8bit.FormatIE(message.OptionalProductInfo.ProductName, formatData, context);
					formatData.EndIE();
					if (message.OptionalProductInfo.OptionalPecker != null)
					{
						formatData.BeginIE("Pecker UE Software Version", IeAsciiString_8bit.GetValueText(message.OptionalProductInfo.OptionalPecker.PeckerUeSoftwareVersion));
						IeAsciiString_8bit.FormatIE(message.OptionalProductInfo.OptionalPecker.PeckerUeSoftwareVersion, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var retVal = false;
			var msg = message as NORRIRA.Decoder.Messages.Norvelio.NorvelioAccessConfirmFromUe;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
