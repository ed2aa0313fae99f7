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
	public class IeDGPS_CorrectionSatInfo_v920ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public UDREGrowthRate? OptionaludreGrowthRate { get; internal set; }
		public UDREValidityTime? OptionaludreValidityTime { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			// Optionalfield: OptionaludreGrowthRate
			bool OptionaludreGrowthRate_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (OptionaludreGrowthRate_Flag == true)
			{
				UDREGrowthRate OptionaludreGrowthRateTemp = (UDREGrowthRate) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				OptionaludreGrowthRate = OptionaludreGrowthRateTemp;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				UDREValidityTime OptionaludreValidityTimeTemp = (UDREValidityTime) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				OptionaludreValidityTime = OptionaludreValidityTimeTemp;
			}
		}
	}
}
