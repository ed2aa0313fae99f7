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
	public class IeInterRATMeasurement_r9
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public TaginterRATMeasurementObjects OptionalinterRATMeasurementObjects { get; internal set; }
		public IeInterRATMeasQuantity_r8 OptionalinterRATMeasQuantity { get; internal set; }
		public IeInterRATReportingQuantity_r8 OptionalinterRATReportingQuantity { get; internal set; }
		public IeInterRATReportCriteria reportCriteria { get; internal set; }
		public IeIdleIntervalInfo OptionalidleIntervalInfo { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Optionals Bitmap
			{
				IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
				obj.Decode(frame, cursor, context, 4);
				BitmapOfOptionalFlags = obj;
			}

			// Optional interRATMeasurementObjects
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TaginterRATMeasurementObjects obj = new TaginterRATMeasurementObjects();
				obj.Decode(frame, cursor, context);
				OptionalinterRATMeasurementObjects = obj;
			}

			// Optional interRATMeasQuantity
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeInterRATMeasQuantity_r8 obj = new IeInterRATMeasQuantity_r8();
				obj.Decode(frame, cursor, context);
				OptionalinterRATMeasQuantity = obj;
			}

			// Optional interRATReportingQuantity
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeInterRATReportingQuantity_r8 obj = new IeInterRATReportingQuantity_r8();
				obj.Decode(frame, cursor, context);
				OptionalinterRATReportingQuantity = obj;
			}

			// SEQUENCE reportCriteria
			{
				IeInterRATReportCriteria obj = new IeInterRATReportCriteria();
				obj.Decode(frame, cursor, context);
				reportCriteria = obj;
			}

			// Optional idleIntervalInfo
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeIdleIntervalInfo obj = new IeIdleIntervalInfo();
				obj.Decode(frame, cursor, context);
				OptionalidleIntervalInfo = obj;
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaginterRATMeasurementObjects
		{
			
			public Byte _choice_2 { get; internal set; }
			
			public IeInterRATCellInfoList_r6 OptionalinterRATCellInfoList { get; internal set; }
			public IeEUTRA_FrequencyList_r9 Optionaleutra_FrequencyList { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// CHOICE

				// Object _choice_2
				_choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				switch (_choice_2)
				{
					case 0x00:
						{
							IeInterRATCellInfoList_r6 obj = new IeInterRATCellInfoList_r6();
							obj.Decode(frame, cursor, context);
							OptionalinterRATCellInfoList = obj;
						}
						break;
					case 0x01:
						{
							IeEUTRA_FrequencyList_r9 obj = new IeEUTRA_FrequencyList_r9();
							obj.Decode(frame, cursor, context);
							Optionaleutra_FrequencyList = obj;
						}
						break;
				}
			}
		}

		
		
		
	}
}
