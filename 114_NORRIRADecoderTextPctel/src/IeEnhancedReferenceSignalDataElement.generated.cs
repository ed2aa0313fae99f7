#pragma warning disable 0163
using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEnhancedReferenceSignalDataElement
	{
		// element IeEnhancedReferenceSignalDataElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalDataElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element Status
			formatData.AddField("Status", ie.Status);

			// element DataMode
			formatData.AddField("Data Mode", string.Format("({0}) {1}", ie.DataMode, NORRIRA.Decoder.Text.Pctel.Tables.EnhancedReferenceSignalDataModeTable.Lookup(ie.DataMode)));

			// field SubbandStartIndex
			formatData.AddField("Sub Band Start Index", ie.SubbandStartIndex);

			// field NumberOfSubbandBlocks
			formatData.AddField("Number Of Sub Bands", ie.NumberOfSubbandBlocks);

			// field SubbandSize
			formatData.AddField("Sub Band Size", ie.SubbandSize);

			// field NumberOfDataBlocks
			formatData.AddField("Number Of Data Blocks", ie.NumberOfDataBlocks);

			// frame IeEnhancedReferenceSignalDataBlock
			// 	field array
			string text = string.Empty;
			if (ie.EnhancedReferenceSignalData != null)
			{
				formatData.BeginArray("EnhancedReferenceSignalData", text);
				foreach (Messages.Pctel.IeEnhancedReferenceSignalDataBlock expl in ie.EnhancedReferenceSignalData)
				{
					formatData.BeginArrayItem(text);
					// element IE_EnhancedReferenceSignalDataBlock_T
					formatData.BeginIE(IeEnhancedReferenceSignalDataBlock.GetName(expl), IeEnhancedReferenceSignalDataBlock.GetValueText(expl));
					IeEnhancedReferenceSignalDataBlock.FormatIE(expl, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalDataElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalDataElement ie)
		{
			return "Enhanced Reference Signal Data";
		}
	}
}
