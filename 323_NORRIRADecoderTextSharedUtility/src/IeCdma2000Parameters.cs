namespace NORRIRA.Decoder.Text.SharedUtility
{
	using System.CodeDom.Compiler;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;

	// Formats the CDMA2000 parameters that IeCdma2000ParametersContainer holds: the record type, then each field of
	// record type 0 that the frame carried, under its name without the "Optional" prefix.
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCdma2000Parameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000Parameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RecordType", ie.RecordType);
			if (ie.OptionalRecordType0 != null)
			{
				formatData.BeginIE("RecordType0");
				FormatFields(ie.OptionalRecordType0, formatData, context);
				formatData.EndIE();
			}
		}

		private static void FormatFields(object record, FormatData formatData, TextDecoderContext context)
		{
			foreach (PropertyInfo property in record.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = property.GetValue(record, null);
				string name = property.Name.StartsWith("Optional") ? property.Name.Substring("Optional".Length) : property.Name;
				if (value == null)
				{
					continue;
				}
				var block = value as NORRIRA.Decoder.Messages.SharedUtility.IePacketZoneIdBlock;
				if (block != null)
				{
					formatData.BeginIE(name);
					block.FormatIE(formatData, context);
					formatData.EndIE();
				}
				else if (value is NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000Parameters.TagRecordType0.TagForwardPowerControl)
				{
					formatData.BeginIE(name);
					FormatFields(value, formatData, context);
					formatData.EndIE();
				}
				else
				{
					formatData.AddField(name, value);
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000Parameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeCdma2000Parameters ie)
		{
			return "CDMA2000 Parameters";
		}
	}
}
