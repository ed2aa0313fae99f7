using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'URAUpdate_v7e0ext_IEs'
public partial class IeURAUpdate_v7e0ext_IEs
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
	public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  OptionalsupportForTwoDRXSchemesInPCH { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionalsupportForTwoDRXSchemesInPCH
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE  _supportForTwoDRXSchemesInPCH = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ();
			_supportForTwoDRXSchemesInPCH.Decode( frame, cursor, context );
			OptionalsupportForTwoDRXSchemesInPCH = _supportForTwoDRXSchemesInPCH;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
