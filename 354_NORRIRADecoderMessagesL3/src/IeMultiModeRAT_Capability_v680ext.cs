using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMultiModeRAT_Capability_v680ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public IeDummyIE OptionalsupportOfHandoverToGAN
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap( );
					_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
					this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						IeDummyIE x0 = new IeDummyIE( );
						x0.Decode( frame, cursor, context );
						this.OptionalsupportOfHandoverToGAN = x0;
					}
		}
	}
}
