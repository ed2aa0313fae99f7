using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'DL_SecondaryCellInfoFDD_v890ext'
public partial class IeDL_SecondaryCellInfoFDD_v890ext
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
	public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  OptionaldifferentTxModeFromServingHS_DSCHCell { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionaldifferentTxModeFromServingHS_DSCHCell
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  _differentTxModeFromServingHS_DSCHCell = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ();
			_differentTxModeFromServingHS_DSCHCell.Decode( frame, cursor, context );
			OptionaldifferentTxModeFromServingHS_DSCHCell = _differentTxModeFromServingHS_DSCHCell;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
