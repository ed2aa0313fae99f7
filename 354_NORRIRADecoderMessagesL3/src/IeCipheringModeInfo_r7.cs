using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'CipheringModeInfo_r7'
public partial class IeCipheringModeInfo_r7
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
//mandatory element
	public IeCipheringModeCommand_r7  cipheringModeCommand { get; internal set; } 
	public IeActivationTime  OptionalactivationTimeForDPCH { get; internal set; } 
	public IeRB_ActivationTimeInfoList  Optionalrb_DL_CiphActivationTimeInfo { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		IeCipheringModeCommand_r7  _cipheringModeCommand = new IeCipheringModeCommand_r7 ();
		_cipheringModeCommand.Decode( frame, cursor, context );
		cipheringModeCommand = _cipheringModeCommand;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionalactivationTimeForDPCH
		{
			IeActivationTime  _activationTimeForDPCH = new IeActivationTime ();
			_activationTimeForDPCH.Decode( frame, cursor, context );
			OptionalactivationTimeForDPCH = _activationTimeForDPCH;
		}
		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )//Optionalrb_DL_CiphActivationTimeInfo
		{
			IeRB_ActivationTimeInfoList  _rb_DL_CiphActivationTimeInfo = new IeRB_ActivationTimeInfoList ();
			_rb_DL_CiphActivationTimeInfo.Decode( frame, cursor, context );
			Optionalrb_DL_CiphActivationTimeInfo = _rb_DL_CiphActivationTimeInfo;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
