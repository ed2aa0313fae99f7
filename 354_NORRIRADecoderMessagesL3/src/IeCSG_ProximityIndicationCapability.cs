using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCSG_ProximityIndicationCapability
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public IeDummyIE OptionalsupportOfIntraFreqProximityIndication
		{
			get; 
			internal set;
		}
		public IeDummyIE OptionalsupportOfInterFreqProximityIndication
		{
			get; 
			internal set;
		}
		public IeDummyIE OptionalsupportOfE_UtraProximityIndication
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
						IeDummyIE x0 = new IeDummyIE( );
						x0.Decode( frame, cursor, context );
						this.OptionalsupportOfIntraFreqProximityIndication = x0;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						IeDummyIE x1 = new IeDummyIE( );
						x1.Decode( frame, cursor, context );
						this.OptionalsupportOfInterFreqProximityIndication = x1;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
					{
						IeDummyIE x2 = new IeDummyIE( );
						x2.Decode( frame, cursor, context );
						this.OptionalsupportOfE_UtraProximityIndication = x2;
					}
		}
	}
}
