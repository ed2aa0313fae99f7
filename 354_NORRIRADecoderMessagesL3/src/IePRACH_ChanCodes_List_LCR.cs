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
  public class IePRACH_ChanCodes_List_LCR
  {
    public byte _sequence_1_size 
    { 
      get;
      internal set;
    }

    private ReadOnlyCollection< TDD_PRACH_CCode_LCR_r4 > m__sequence_1;
    public ReadOnlyCollection< TDD_PRACH_CCode_LCR_r4 > _sequence_1 
    { 
      get { if ( m__sequence_1 == null ) m__sequence_1 = new ReadOnlyCollection<TDD_PRACH_CCode_LCR_r4>( new List< TDD_PRACH_CCode_LCR_r4 >() ); return m__sequence_1; }
      internal set { m__sequence_1 = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _sequence_1_size = (byte) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ) + 1 );
      var tmpList = new List< TDD_PRACH_CCode_LCR_r4 >( _sequence_1_size > 2 ? 2 : _sequence_1_size );
      for ( int tmpIndex1 = 0; tmpIndex1 < 2 && tmpIndex1 < _sequence_1_size; tmpIndex1++ )
      {
        int temp = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
        tmpList.Add( (TDD_PRACH_CCode_LCR_r4) temp );
      }
      _sequence_1 = new ReadOnlyCollection<TDD_PRACH_CCode_LCR_r4>( tmpList );
    }
  }
}
