/*
 * Writes a unit-type report into FormatData as named fields. The report version is always written;
 * the optional protocol block's fields follow only when that block is present: version numbers, a
 * supported-system list, product details, two nested ASCII-string elements and serial data. The
 * system list is bracketed by BeginArray and EndArray and each nested string by BeginIE and EndIE,
 * so the output follows the order of the calls.
 */
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAcuUnitType
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IeAcuUnitType ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ReportVersion", ie.ReportVersion);
			// When the optional block is null, the output holds only ReportVersion and none of the
			// fields below appear.
			if (ie.OptionalTUP_PROTOCOL != null)
			{
				formatData.AddField("versionDLP_release", ie.OptionalTUP_PROTOCOL.versionDLP_release);
				formatData.AddField("versionDLP_revision", ie.OptionalTUP_PROTOCOL.versionDLP_revision);
				formatData.AddField("versionALP_release", ie.OptionalTUP_PROTOCOL.versionALP_release);
				formatData.AddField("versionALP_revision", ie.OptionalTUP_PROTOCOL.versionALP_revision);
				string str = string.Empty;
				// A null list writes no systemList array at all, while an empty list writes an
				// empty one.
				if (ie.OptionalTUP_PROTOCOL.SystemList != null)
				{
					formatData.BeginArray("systemList", string.Empty);
					foreach (var value in ie.OptionalTUP_PROTOCOL.SystemList)
					{
						// Each entry is passed through the supported-system table, and the lookup
						// result, formatted with X2, becomes the item label; items carry no child
						// fields.
						str = string.Format("0x{0:X2}", NORRIRA.Decoder.Text.Tup.Tables.TupSupportedSystemListTable.Lookup(value));
						formatData.BeginArrayItem(str);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("unitType", ie.OptionalTUP_PROTOCOL.unitType);
				formatData.AddField("productType", ie.OptionalTUP_PROTOCOL.productType);
				formatData.AddField("productVersion", ie.OptionalTUP_PROTOCOL.productVersion);
				formatData.AddField("functionLevel", ie.OptionalTUP_PROTOCOL.functionLevel);
				// Both placeholders refer to the first argument, so 300 prints as 0x012C(300).
				formatData.AddField("enabledSystems", string.Format("0x{0:X4}({0})", ie.OptionalTUP_PROTOCOL.enabledSystems, ie.OptionalTUP_PROTOCOL.enabledSystems));
				// Each string element opens with its own name and value text, formats its contents
				// inside, and is closed by EndIE before the next field is added.
				formatData.BeginIE(SharedUtility.IeAsciiString_8bit.GetName(ie.OptionalTUP_PROTOCOL.SoftwareVersionString), SharedUtility.IeAsciiString_8bit.GetValueText(ie.OptionalTUP_PROTOCOL.SoftwareVersionString));
				SharedUtility.IeAsciiString_8bit.FormatIE(ie.OptionalTUP_PROTOCOL.SoftwareVersionString, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(SharedUtility.IeAsciiString_8bit.GetName(ie.OptionalTUP_PROTOCOL.HardwareIdString), SharedUtility.IeAsciiString_8bit.GetValueText(ie.OptionalTUP_PROTOCOL.HardwareIdString));
				SharedUtility.IeAsciiString_8bit.FormatIE(ie.OptionalTUP_PROTOCOL.HardwareIdString, formatData, context);
				formatData.EndIE();
				formatData.AddField("serialNumber", ie.OptionalTUP_PROTOCOL.serialNumber);
				formatData.AddField("reserved", ie.OptionalTUP_PROTOCOL.reserved);
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeAcuUnitType ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeAcuUnitType ie)
		{
			return "ie_AcuUnitType";
		}
	}
}
