using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFrequencyMeasurement_r11
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIntraFreqCellInfoList_r10 OptionalintraFreqCellInfoList { get; internal set; }
		public IeIntraFreqCellInfoListOnSecULFreq OptionalintraFreqCellInfoListOnSecULFreq { get; internal set; }
		public IeIntraFreqMeasQuantity OptionalintraFreqMeasQuantity { get; internal set; }
		public IeIntraFreqReportingQuantity OptionalintraFreqReportingQuantity { get; internal set; }
		public IeMeasurementValidity OptionalmeasurementValidity { get; internal set; }
		public IeIntraFreqReportCriteria_r11 OptionalreportCriteria { get; internal set; }
		public IePeriodicalWithReportingCellStatusOnSecULFreq OptionalperiodicalReportingCriteriaOnSecULFreq { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Optionals Bitmap
			{
				IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
				obj.Decode(frame, cursor, context, 7);
				BitmapOfOptionalFlags = obj;
			}

			// Optional intraFreqCellInfoList
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntraFreqCellInfoList_r10 obj = new IeIntraFreqCellInfoList_r10();
				obj.Decode(frame, cursor, context);
				OptionalintraFreqCellInfoList = obj;
			}

			// Optional intraFreqCellInfoListOnSecULFreq
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeIntraFreqCellInfoListOnSecULFreq obj = new IeIntraFreqCellInfoListOnSecULFreq();
				obj.Decode(frame, cursor, context);
				OptionalintraFreqCellInfoListOnSecULFreq = obj;
			}

			// Optional intraFreqMeasQuantity
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeIntraFreqMeasQuantity obj = new IeIntraFreqMeasQuantity();
				obj.Decode(frame, cursor, context);
				OptionalintraFreqMeasQuantity = obj;
			}

			// Optional intraFreqReportingQuantity
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeIntraFreqReportingQuantity obj = new IeIntraFreqReportingQuantity();
				obj.Decode(frame, cursor, context);
				OptionalintraFreqReportingQuantity = obj;
			}

			// Optional measurementValidity
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeMeasurementValidity obj = new IeMeasurementValidity();
				obj.Decode(frame, cursor, context);
				OptionalmeasurementValidity = obj;
			}

			// Optional reportCriteria
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeIntraFreqReportCriteria_r11 obj = new IeIntraFreqReportCriteria_r11();
				obj.Decode(frame, cursor, context);
				OptionalreportCriteria = obj;
			}

			// Optional periodicalReportingCriteriaOnSecULFreq
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IePeriodicalWithReportingCellStatusOnSecULFreq obj = new IePeriodicalWithReportingCellStatusOnSecULFreq();
				obj.Decode(frame, cursor, context);
				OptionalperiodicalReportingCriteriaOnSecULFreq = obj;
			}
		}

		
	}
}
