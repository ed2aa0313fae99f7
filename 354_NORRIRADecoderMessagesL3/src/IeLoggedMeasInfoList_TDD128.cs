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
  /// Message Part Name : LoggedMeasInfoList-TDD128
  /// ASN1 Type : SEQUENCE OF
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeLoggedMeasInfoList_TDD128
  {
    public byte _sequence_1_size { get; internal set; }
    private ReadOnlyCollection<IeLoggedMeasInfo_TDD128> m__sequence_1;
    public ReadOnlyCollection<IeLoggedMeasInfo_TDD128> _sequence_1
    {
      get
      {
        if(m__sequence_1 == null)
          m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasInfo_TDD128>(new List<IeLoggedMeasInfo_TDD128>());
        return m__sequence_1; 
      }
      internal set
      {
        m__sequence_1 = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
      List<IeLoggedMeasInfo_TDD128> local_sequence_1;
      //Get total Occurence
      int totalOccurence;
      if(_sequence_1_size > 128)
        totalOccurence = 128;
      else
        totalOccurence = _sequence_1_size;
      local_sequence_1 = new List<IeLoggedMeasInfo_TDD128>(totalOccurence);
      for(int i = 0; i < 128 && i < _sequence_1_size; i++)
      {
        IeLoggedMeasInfo_TDD128 localSequenceOfItem;
        localSequenceOfItem = new IeLoggedMeasInfo_TDD128();
        localSequenceOfItem.Decode(frame, cursor, context);
        local_sequence_1.Add(localSequenceOfItem);
      }
      _sequence_1 = new ReadOnlyCollection<IeLoggedMeasInfo_TDD128>(local_sequence_1);
    }
  }
}
