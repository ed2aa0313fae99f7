using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_MA_FIELD
  {
    private ReadOnlyCollection<IeT_RADIO_FREQ_NO> m_mobileAllocationList;

    public ReadOnlyCollection<IeT_RADIO_FREQ_NO> mobileAllocationList
    {
      get
      {
        if (this.m_mobileAllocationList == null)
          this.m_mobileAllocationList = new ReadOnlyCollection<IeT_RADIO_FREQ_NO>((IList<IeT_RADIO_FREQ_NO>) new List<IeT_RADIO_FREQ_NO>());
        return this.m_mobileAllocationList;
      }
      internal set
      {
        this.m_mobileAllocationList = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      List<IeT_RADIO_FREQ_NO> targetList = new List<IeT_RADIO_FREQ_NO>(64);
      for (int index = 0; index < 64; ++index)
      {
        IeT_RADIO_FREQ_NO ietRadioFreqNo = new IeT_RADIO_FREQ_NO();
        ietRadioFreqNo.Decode(frame, cursor, context);
        targetList.Add(ietRadioFreqNo);
      }
      this.mobileAllocationList = new ReadOnlyCollection<IeT_RADIO_FREQ_NO>((IList<IeT_RADIO_FREQ_NO>) targetList);
    }
  }
}
