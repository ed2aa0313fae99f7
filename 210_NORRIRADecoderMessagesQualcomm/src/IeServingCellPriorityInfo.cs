namespace NORRIRA.Decoder.Messages.Qualcomm
{

	using System;
	using System.CodeDom.Compiler;
	using DataModel;
	using Framework;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeServingCellPriorityInfo
	{
		private sbyte priority;
		public sbyte Priority
		{
			get
			{
				return priority;
			}
			internal set
			{
				priority = value;
			}
		} /* Priority */


		private ushort uarfcn;
		public ushort Uarfcn
		{
			get
			{
				return uarfcn;
			}

			internal set
			{
				uarfcn = value;
			}
		} /* Uarfcn */


		private byte prioritySearchThreshold;
		public byte PrioritySearchThreshold
		{
			get
			{
				return prioritySearchThreshold;
			}

			internal set
			{
				prioritySearchThreshold = value;
			}
		} /* PrioritySearchThreshold */


		private byte thresholdServingLow;
		public byte ThresholdServingLow
		{
			get
			{
				return thresholdServingLow;
			}

			internal set
			{
				thresholdServingLow = value;
			}
		} /* ThresholdServingLow */




		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Priority = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
			if (Priority < 0 || Priority > 15)
			{
				context.AddRangeFaultWarning(("Priority"), Priority, ErrorImportanceTextLevel.LowImportance.ToString(),
				cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			PrioritySearchThreshold = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (PrioritySearchThreshold > 62)
			{
				context.AddRangeFaultWarning(("PrioritySearchThreshold"), PrioritySearchThreshold, ErrorImportanceTextLevel.LowImportance.ToString(),
				cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			ThresholdServingLow = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (ThresholdServingLow > 31)
			{
				context.AddRangeFaultWarning(("ThresholdServingLow"), ThresholdServingLow, ErrorImportanceTextLevel.LowImportance.ToString(),
				cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}

		public IeServingCellPriorityInfo()
		{
		}

	}
}
