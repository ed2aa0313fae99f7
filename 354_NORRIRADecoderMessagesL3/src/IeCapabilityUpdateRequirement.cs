using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'CapabilityUpdateRequirement'
public partial class IeCapabilityUpdateRequirement
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
//mandatory element
	public byte  ue_RadioCapabilityFDDUpdateRequirement { get; internal set; } 
//mandatory element
	public byte  ue_RadioCapabilityTDDUpdateRequirement { get; internal set; } 
	public IeSystemSpecificCapUpdateReqList  OptionalsystemSpecificCapUpdateReqList { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		ue_RadioCapabilityFDDUpdateRequirement = ((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ));

		ue_RadioCapabilityTDDUpdateRequirement = ((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ));

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionalsystemSpecificCapUpdateReqList
		{
			IeSystemSpecificCapUpdateReqList  _systemSpecificCapUpdateReqList = new IeSystemSpecificCapUpdateReqList ();
			_systemSpecificCapUpdateReqList.Decode( frame, cursor, context );
			OptionalsystemSpecificCapUpdateReqList = _systemSpecificCapUpdateReqList;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
