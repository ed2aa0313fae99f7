using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_InternalMeasQuantity
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public UE_MeasurementQuantity measurementQuantity { get; internal set; }
		public FilterCoefficient? OptionalfilterCoefficient { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			UE_MeasurementQuantity measurementQuantityTemp = (UE_MeasurementQuantity) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			measurementQuantity = measurementQuantityTemp;

			// Optionalfield: OptionalfilterCoefficient
			bool OptionalfilterCoefficient_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (OptionalfilterCoefficient_Flag == true)
			{
				FilterCoefficient OptionalfilterCoefficientTemp = (FilterCoefficient) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				OptionalfilterCoefficient = OptionalfilterCoefficientTemp;
			}
		}
	}
}
