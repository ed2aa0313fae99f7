using System;
using System.Text;
using System.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
  public class IeT_UMAC_TCTV_DEBUG_ARRAY
  {
    private ReadOnlyCollection< uint > m_tCTV;
    public ReadOnlyCollection< uint > TCTV
    {
      get
      {
        if (m_tCTV == null)
        {
          m_tCTV = new ReadOnlyCollection< uint >(new List< uint >());
        }

        return m_tCTV;
      }
      internal set
      {
        m_tCTV = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      List< uint > tCTV = new List< uint >(8 );
      for ( int i = 0; i < 8; i++)
      {
        tCTV.Add( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 ) );
      }

      TCTV = new ReadOnlyCollection< uint >( tCTV );
    }
  }
}
