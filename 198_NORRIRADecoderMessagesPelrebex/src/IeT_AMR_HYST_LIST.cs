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
  public class IeT_AMR_HYST_LIST
  {
    private ReadOnlyCollection< IeT_AMR_HYST > m_hysteresis;
    public ReadOnlyCollection< IeT_AMR_HYST > Hysteresis
    {
      get
      {
        if (m_hysteresis == null)
        {
          m_hysteresis = new ReadOnlyCollection< IeT_AMR_HYST >(new List< IeT_AMR_HYST >());
        }

        return m_hysteresis;
      }
      internal set
      {
        m_hysteresis = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      List< IeT_AMR_HYST > hysteresis = new List< IeT_AMR_HYST >(3 );
      for ( int i = 0; i < 3; i++)
      {
        IeT_AMR_HYST hyste = new IeT_AMR_HYST(); 

        hyste.Decode( frame, cursor, context );
        hysteresis.Add( hyste );

      }

      Hysteresis = new ReadOnlyCollection< IeT_AMR_HYST >( hysteresis );
    }
  }
}
