using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : EUTRA-FrequencyAndPriorityInfoList-vb50ext
  /// ASN1 Type : SEQUENCE OF
  /// Extensible: TRUE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeEUTRA_FrequencyAndPriorityInfoList_vb50ext
  {
    public byte _sequence_1_size { get; internal set; }
    private ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_vb50ext> m__sequence_1;
    public ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_vb50ext> _sequence_1
    {
      get
      {
        if(m__sequence_1 == null)
          m__sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_vb50ext>(new List<IeEUTRA_FrequencyAndPriorityInfo_vb50ext>());
        return m__sequence_1; 
      }
      internal set
      {
        m__sequence_1 = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
      List<IeEUTRA_FrequencyAndPriorityInfo_vb50ext> local_sequence_1;
      //Get total Occurence
      int totalOccurence;
      if(_sequence_1_size > 8)
        totalOccurence = 8;
      else
        totalOccurence = _sequence_1_size;
      local_sequence_1 = new List<IeEUTRA_FrequencyAndPriorityInfo_vb50ext>(totalOccurence);
      for(int i = 0; i < 8 && i < _sequence_1_size; i++)
      {
        IeEUTRA_FrequencyAndPriorityInfo_vb50ext localSequenceOfItem;
        localSequenceOfItem = new IeEUTRA_FrequencyAndPriorityInfo_vb50ext();
        localSequenceOfItem.Decode(frame, cursor, context);
        local_sequence_1.Add(localSequenceOfItem);
      }
      _sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_vb50ext>(local_sequence_1);
    }
  }
}
