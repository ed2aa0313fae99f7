using System.Text;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using L3Types = NORRIRA.Decoder.Messages.L3;
using L3EpsTypes = NORRIRA.Decoder.Messages.L3Eps;
using SharedUtilityTypes = NORRIRA.Decoder.Messages.SharedUtility;
using BraneNiaTypes = NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCWcdmaScanSCList
	{
		public static void FormatIE(this BraneNiaTypes.IeCCWcdmaScanSCList ie, FormatData formatData, TextDecoderContext context)
		{
			string index = string.Empty;

			// OptionalIE, presence controlled by field ScanForPrio0Only
			// INLINEIE begin - Optionalempty
			if (ie.Optionalempty != null)
			{
				formatData.BeginIE("Optionalempty", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalempty));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalempty, formatData, context);

				formatData.EndIE();
			}
			// INLINEIE end

			// FIXEDARRAY begin - OptionalSCList
			if (ie.OptionalSCList != null)
			{
				formatData.BeginArray("OptionalSCList", string.Empty);

				foreach (ushort item in ie.OptionalSCList)
				{
					index = string.Format("[{0}]", item);
					formatData.BeginArrayItem(index);

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
			// FIXEDARRAY end
		}

		public static string GetValueText(this BraneNiaTypes.IeCCWcdmaScanSCList ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCWcdmaScanSCList ie)
		{
			return "WCDMA Scan SC List";
		}
	}
}
