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
  public class IeT_GSM_RSSI_LEV
  {
    private byte m_rssi_lev;
    public byte rssi_lev
    {
      get
      {
        return m_rssi_lev;
      }
      internal set
      {
        m_rssi_lev = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      rssi_lev = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
    }
  }
}
