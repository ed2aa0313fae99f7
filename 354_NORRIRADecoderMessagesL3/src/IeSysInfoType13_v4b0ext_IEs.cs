using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'SysInfoType13_v4b0ext_IEs'
public partial class IeSysInfoType13_v4b0ext_IEs
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
	public IeCapabilityUpdateRequirement_r4_ext  OptionalcapabilityUpdateRequirement_r4Ext { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionalcapabilityUpdateRequirement_r4Ext
		{
			IeCapabilityUpdateRequirement_r4_ext  _capabilityUpdateRequirement_r4Ext = new IeCapabilityUpdateRequirement_r4_ext ();
			_capabilityUpdateRequirement_r4Ext.Decode( frame, cursor, context );
			OptionalcapabilityUpdateRequirement_r4Ext = _capabilityUpdateRequirement_r4Ext;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
