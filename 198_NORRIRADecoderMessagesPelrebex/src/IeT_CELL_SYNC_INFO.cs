using System;
using System.Text;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.Core;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [ Serializable ]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeT_CELL_SYNC_INFO
  {
    private ushort m_sfn;
    private byte m_off;
    private ushort m_tm;
    public ushort sfn
    {
      get
      {
        return m_sfn;
      }
      internal set
      {
        m_sfn = value;
      }
    }

    public byte off
    {
      get
      {
        return m_off;
      }
      internal set
      {
        m_off = value;
      }
    }

    public ushort tm
    {
      get
      {
        return m_tm;
      }
      internal set
      {
        m_tm = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      sfn = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
      off = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
      cursor.Move( 8 );
      tm = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
    }
  }
}
