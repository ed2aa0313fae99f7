using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTupChannelReport_HopList
  {
    private ReadOnlyCollection<IeTupChannelNumber> m_hopping;
    
    public ReadOnlyCollection<IeTupChannelNumber> Hopping
    {
      get
      {
        if (m_hopping == null)
        {
          m_hopping = new ReadOnlyCollection<IeTupChannelNumber>(new List<IeTupChannelNumber>());
        }
        return m_hopping;
      }
      internal set { m_hopping = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      List<IeTupChannelNumber> HoppingList = new List<IeTupChannelNumber>(64);
      for (int i = 0; cursor.BitsLeft >= 16 && i < 64; i++)
      {
        IeTupChannelNumber HoppingTemp = new IeTupChannelNumber();
        HoppingTemp.Decode(frame, cursor, context);
        
        HoppingList.Add(HoppingTemp);
      } // end for

      Hopping = new ReadOnlyCollection<IeTupChannelNumber>(HoppingList);
    }
  }
}
