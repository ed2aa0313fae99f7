using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeDataBitAssistanceList
  {
    public byte _sequence_1_size 
    { 
      get;
      internal set;
    }

    private ReadOnlyCollection< IeDataBitAssistanceSat > m__sequence_1;
    public ReadOnlyCollection< IeDataBitAssistanceSat > _sequence_1 
    { 
      get { if ( m__sequence_1 == null ) m__sequence_1 = new ReadOnlyCollection<IeDataBitAssistanceSat>( new List< IeDataBitAssistanceSat >() ); return m__sequence_1; }
      internal set { m__sequence_1 = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //60049| *sequence_1_size          : long(1..64) = 64;
      _sequence_1_size = (byte) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 ) + 1 );
      var tmpList = new List< IeDataBitAssistanceSat >( _sequence_1_size > 64 ? 64 : _sequence_1_size );
      for ( int tmpIndex1 = 0; tmpIndex1 < 64 && tmpIndex1 < _sequence_1_size; tmpIndex1++ )
      {
        //60050|  DataBitAssistanceList ::= SEQUENCE (SIZE (1..64)) OF IE-DataBitAssistanceSat
        var tmp = new IeDataBitAssistanceSat();
        tmp.Decode(frame, cursor, context);
        tmpList.Add( tmp );
      }
      _sequence_1 = new ReadOnlyCollection<IeDataBitAssistanceSat>( tmpList );
    }
  }
}
