using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRATMeasurement
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public IeInterRATCellInfoList OptionalinterRATCellInfoList
		{
			get; 
			internal set;
		}
		public IeInterRATMeasQuantity OptionalinterRATMeasQuantity
		{
			get; 
			internal set;
		}
		public IeInterRATReportingQuantity OptionalinterRATReportingQuantity
		{
			get; 
			internal set;
		}
		public IeInterRATReportCriteria reportCriteria
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap( );
					_BitmapOfOptionalFlags.Decode( frame, cursor, context, 3 );
					this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						IeInterRATCellInfoList x0 = new IeInterRATCellInfoList( );
						x0.Decode( frame, cursor, context );
						this.OptionalinterRATCellInfoList = x0;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						IeInterRATMeasQuantity x1 = new IeInterRATMeasQuantity( );
						x1.Decode( frame, cursor, context );
						this.OptionalinterRATMeasQuantity = x1;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
					{
						IeInterRATReportingQuantity x2 = new IeInterRATReportingQuantity( );
						x2.Decode( frame, cursor, context );
						this.OptionalinterRATReportingQuantity = x2;
					}
					IeInterRATReportCriteria x3 = new IeInterRATReportCriteria( );
					x3.Decode( frame, cursor, context );
					this.reportCriteria = x3;
		}
	}
}
