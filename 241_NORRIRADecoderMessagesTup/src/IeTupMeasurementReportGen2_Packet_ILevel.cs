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
  public class IeTupMeasurementReportGen2_Packet_ILevel
  {
    private byte m_length;

    private ReadOnlyCollection<IeTupSignalStrengthValue8Bit> m_timeslotLevel;
    
    public byte length
    {
      get { return m_length; }
      internal set { m_length = value; }
    }
    
    public ReadOnlyCollection<IeTupSignalStrengthValue8Bit> TimeslotLevel
    {
      get
      {
        if (m_timeslotLevel == null)
        {
          m_timeslotLevel = new ReadOnlyCollection<IeTupSignalStrengthValue8Bit>(new List<IeTupSignalStrengthValue8Bit>());
        }
        return m_timeslotLevel;
      }
      internal set { m_timeslotLevel = value; }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      
      if (length           > 8)
      {
        context.AddRangeFaultWarning("length", length           , "<= 8", cursor.BitPosition - 8, cursor.BitPosition - 1);
      } // end if

      List<IeTupSignalStrengthValue8Bit> TimeslotLevelList = new List<IeTupSignalStrengthValue8Bit>(length           < 8 ? length           : 8);
      for (int i = 0; i < 8 && i < length           ; i++)
      {
        IeTupSignalStrengthValue8Bit TimeslotLevelTemp = new IeTupSignalStrengthValue8Bit();
        TimeslotLevelTemp.Decode(frame, cursor, context);
        
        TimeslotLevelList.Add(TimeslotLevelTemp);
      } // end for

      TimeslotLevel = new ReadOnlyCollection<IeTupSignalStrengthValue8Bit>(TimeslotLevelList);
    }
  }
}
