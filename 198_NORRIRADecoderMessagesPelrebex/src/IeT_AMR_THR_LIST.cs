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
  public class IeT_AMR_THR_LIST
  {
    private ReadOnlyCollection< IeT_AMR_THR > m_threshholds;
    public ReadOnlyCollection< IeT_AMR_THR > Threshholds
    {
      get
      {
        if (m_threshholds == null)
        {
          m_threshholds = new ReadOnlyCollection< IeT_AMR_THR >(new List< IeT_AMR_THR >());
        }

        return m_threshholds;
      }
      internal set
      {
        m_threshholds = value;
      }
    }

    public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      List< IeT_AMR_THR > threshholds = new List< IeT_AMR_THR >(3 );
      for ( int i = 0; i < 3; i++)
      {
        IeT_AMR_THR threshhold = new IeT_AMR_THR(); 
        threshhold.Decode( frame, cursor, context );
        threshholds.Add( threshhold );
      }

      Threshholds = new ReadOnlyCollection< IeT_AMR_THR >( threshholds );
    }
  }
}
