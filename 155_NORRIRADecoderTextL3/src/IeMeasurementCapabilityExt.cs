namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementCapabilityExt
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("compressedModeMeasCapabFDDList", IeCompressedModeMeasCapabFDDList.GetValueText(ie.compressedModeMeasCapabFDDList));
					IeCompressedModeMeasCapabFDDList.FormatIE(ie.compressedModeMeasCapabFDDList, formatData, context);
			formatData.EndIE();
			if (ie.OptionalcompressedModeMeasCapabTDDList != null)
			{
				formatData.BeginIE("compressedModeMeasCapabTDDList", IeCompressedModeMeasCapabTDDList.GetValueText(ie.OptionalcompressedModeMeasCapabTDDList));
					IeCompressedModeMeasCapabTDDList.FormatIE(ie.OptionalcompressedModeMeasCapabTDDList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcompressedModeMeasCapabGSMList != null)
			{
				formatData.BeginIE("compressedModeMeasCapabGSMList", IeCompressedModeMeasCapabGSMList.GetValueText(ie.OptionalcompressedModeMeasCapabGSMList));
					IeCompressedModeMeasCapabGSMList.FormatIE(ie.OptionalcompressedModeMeasCapabGSMList, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcompressedModeMeasCapabMC != null)
			{
				formatData.BeginIE("compressedModeMeasCapabMC", IeCompressedModeMeasCapabMC.GetValueText(ie.OptionalcompressedModeMeasCapabMC));
					IeCompressedModeMeasCapabMC.FormatIE(ie.OptionalcompressedModeMeasCapabMC, formatData, context);
				formatData.EndIE();
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt ie)
		{
			return "MeasurementCapabilityExt";
		}
	}
}
