using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeFrequencyList512
  {
     public System.Collections.ObjectModel.ReadOnlyCollection<ushort> FrequencyList
     {
        get
        {
           if (m_frequencyList == null)
              m_frequencyList = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
           return m_frequencyList;
        }
        internal set
        {
           m_frequencyList = value;
        }

     }

     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int origArfcn)
     {
        /* Decode the BitMap list until data in the buffer */
        m_frequencyList = FrequencyListDecode.DecodeChannels(frame, cursor, 9, origArfcn);
     }

     /// <summary>  A list of RF Channel Numbers
     /// 
     /// </summary>
     private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_frequencyList;
  }
}
