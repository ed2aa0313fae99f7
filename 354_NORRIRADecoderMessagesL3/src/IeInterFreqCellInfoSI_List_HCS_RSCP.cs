using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterFreqCellInfoSI_List_HCS_RSCP
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public IeRemovedInterFreqCellList OptionalremovedInterFreqCellList
		{
			get; 
			internal set;
		}
		public IeNewInterFreqCellSI_List_HCS_RSCP OptionalnewInterFreqCellList
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap( );
					_BitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
					this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						IeRemovedInterFreqCellList x0 = new IeRemovedInterFreqCellList( );
						x0.Decode( frame, cursor, context );
						this.OptionalremovedInterFreqCellList = x0;
					}
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
					{
						IeNewInterFreqCellSI_List_HCS_RSCP x1 = new IeNewInterFreqCellSI_List_HCS_RSCP( );
						x1.Decode( frame, cursor, context );
						this.OptionalnewInterFreqCellList = x1;
					}
		}
	}
}
