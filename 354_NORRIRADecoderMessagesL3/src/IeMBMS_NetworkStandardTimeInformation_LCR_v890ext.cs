using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'MBMS_NetworkStandardTimeInformation_LCR_v890ext'
public partial class IeMBMS_NetworkStandardTimeInformation_LCR_v890ext
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
//mandatory element
	private ReadOnlyCollection<byte >  m__BitStringArray_networkStandardTime = null;
	public ReadOnlyCollection<byte >  _BitStringArray_networkStandardTime  
	{ 
		get
		{
			if( m__BitStringArray_networkStandardTime == null )
			{
				m__BitStringArray_networkStandardTime = new ReadOnlyCollection<byte >( new List<byte >() );
			}
			return m__BitStringArray_networkStandardTime;
		}
		internal set { m__BitStringArray_networkStandardTime = value; } 
	}
	public System.Nullable<ushort > OptionalcorrelativeSFN { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		List< byte > _BitStringArray_networkStandardTime_list = new List< byte >( (int)(40) );
		for (int i0 = 0; (i0 < 40); i0++)
		{
			_BitStringArray_networkStandardTime_list.Add( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
		}
		this._BitStringArray_networkStandardTime = new ReadOnlyCollection< byte >( _BitStringArray_networkStandardTime_list ); 

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionalcorrelativeSFN
		{
			OptionalcorrelativeSFN = ((ushort) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 12 ));
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
