using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntraFreqReportingQuantity
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeCellReportingQuantities activeSetReportingQuantities
		{
			get;
			internal set;
		}

		public IeCellReportingQuantities monitoredSetReportingQuantities
		{
			get;
			internal set;
		}

		public IeCellReportingQuantities OptionaldetectedSetReportingQuantities
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlag = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlag.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlag;
			IeCellReportingQuantities ieCellReportingQuantity = new IeCellReportingQuantities();
			ieCellReportingQuantity.Decode(frame, cursor, context);
			this.activeSetReportingQuantities = ieCellReportingQuantity;
			IeCellReportingQuantities ieCellReportingQuantity1 = new IeCellReportingQuantities();
			ieCellReportingQuantity1.Decode(frame, cursor, context);
			this.monitoredSetReportingQuantities = ieCellReportingQuantity1;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeCellReportingQuantities ieCellReportingQuantity2 = new IeCellReportingQuantities();
				ieCellReportingQuantity2.Decode(frame, cursor, context);
				this.OptionaldetectedSetReportingQuantities = ieCellReportingQuantity2;
			}
		}
	}
}
