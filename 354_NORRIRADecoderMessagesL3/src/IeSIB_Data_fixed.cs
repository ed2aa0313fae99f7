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

//Encapsulation class for ' BIT STRING' primitive IE 'SIB_Data_fixed'
public partial class IeSIB_Data_fixed
{
	private ReadOnlyCollection<byte >  m__BitStringArray_SIB_Data_fixed = null;
	public ReadOnlyCollection<byte >  _BitStringArray_SIB_Data_fixed  
	{ 
		get
		{
			if( m__BitStringArray_SIB_Data_fixed == null )
			{
				m__BitStringArray_SIB_Data_fixed = new ReadOnlyCollection<byte >( new List<byte >() );
			}
			return m__BitStringArray_SIB_Data_fixed;
		}
		internal set { m__BitStringArray_SIB_Data_fixed = value; } 
	}
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		List< byte > _BitStringArray_SIB_Data_fixed_list = new List< byte >( (int)(222) );
		for (int i0 = 0; (i0 < 222); i0++)
		{
			_BitStringArray_SIB_Data_fixed_list.Add( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) );
		}
		this._BitStringArray_SIB_Data_fixed = new ReadOnlyCollection< byte >( _BitStringArray_SIB_Data_fixed_list ); 
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
