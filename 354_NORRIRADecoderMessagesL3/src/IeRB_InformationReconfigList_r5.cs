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

//Encapsulation class for ' SEQUENCE' constructed IE 'RB_InformationReconfigList_r5'
public partial class IeRB_InformationReconfigList_r5
{
	public byte  _sequence_1_size { get; internal set; } 
	private ReadOnlyCollection<IeRB_InformationReconfig_r5 >  m__sequence_1 = null;
	public ReadOnlyCollection<IeRB_InformationReconfig_r5 >  _sequence_1  
	{ 
		get
		{
			if( m__sequence_1 == null )
			{
				m__sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig_r5 >( new List<IeRB_InformationReconfig_r5 >() );
			}
			return m__sequence_1;
		}
		internal set { m__sequence_1 = value; } 
	}
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		_sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 )) + 1));

		List< IeRB_InformationReconfig_r5 > _sequence_1_list = new List< IeRB_InformationReconfig_r5 >( (int)((_sequence_1_size > 32)?(32):(_sequence_1_size)) );
		for (int i0 = 0; ((i0 < 32) && (i0 < _sequence_1_size)); i0++)
		{
			IeRB_InformationReconfig_r5  _sequence_1 = new IeRB_InformationReconfig_r5 ();
			_sequence_1.Decode( frame, cursor, context );
			_sequence_1_list.Add( _sequence_1 );

		}
		this._sequence_1 = new ReadOnlyCollection< IeRB_InformationReconfig_r5 >( _sequence_1_list ); 
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
