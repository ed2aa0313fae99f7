using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMobileAllocationDataBitmap
  {
     public System.Collections.ObjectModel.ReadOnlyCollection<byte> Values
     {
        get
        {
           if (m_values != null) return m_values;
           m_values = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
           return m_values;
        }
        internal set
        {
           m_values = value;
        }

     }

     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
     {
        List<byte> rTemp = new List<byte>(8);

        for (int i = 0; i < 8; i++)
        {
           rTemp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        Values = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(rTemp);

     }

     /// <summary>  Mobile Allocation Data bitmap
     /// 
     /// </summary>
     private ReadOnlyCollection<byte> m_values;
  }
}
