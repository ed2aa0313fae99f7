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
  public class IeTimeslotInfoList_LCR_r4
  {
    public byte _sequence_1_size 
    { 
      get;
      internal set;
    }

    private ReadOnlyCollection< IeTimeslotInfo_LCR_r4 > m__sequence_1;
    public ReadOnlyCollection< IeTimeslotInfo_LCR_r4 > _sequence_1 
    { 
      get { if ( m__sequence_1 == null ) m__sequence_1 = new ReadOnlyCollection<IeTimeslotInfo_LCR_r4>( new List< IeTimeslotInfo_LCR_r4 >() ); return m__sequence_1; }
      internal set { m__sequence_1 = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //60057| *sequence_1_size          : long(1..6) = 6;
      _sequence_1_size = (byte) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1 );
      var tmpList = new List< IeTimeslotInfo_LCR_r4 >( _sequence_1_size > 6 ? 6 : _sequence_1_size );
      for ( int tmpIndex1 = 0; tmpIndex1 < 6 && tmpIndex1 < _sequence_1_size; tmpIndex1++ )
      {
        //60058|  TimeslotInfoList-LCR-r4 ::= SEQUENCE (SIZE (1..6)) OF IE-TimeslotInfo-LCR-r4
        var tmp = new IeTimeslotInfo_LCR_r4();
        tmp.Decode(frame, cursor, context);
        tmpList.Add( tmp );
      }
      _sequence_1 = new ReadOnlyCollection<IeTimeslotInfo_LCR_r4>( tmpList );
    }
  }
}
