using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  // ----------------------------------------------------------------------
  // DESCRIPTION: TS 36.331 - SupportedBandCombination-v1130, 
  //               see 6.3.6 : INFORMATION ELEMENT DEFINITIONS 
  //
  // ======================================================================
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeSupportedBandCombination_v1130
  {
    byte _sequence_1_Size;
    ReadOnlyCollection<IeBandCombinationParameters_v1130> m__sequence_1;
    /// <summary> 
    /// <para>
    /// _sequence_1 SEQUENCE Count [1..128]
    /// </para></summary>
    public byte _sequence_1_size
    {
      get { return _sequence_1_Size; }
      internal set { _sequence_1_Size = value; }
    }
    /// <summary> 
    /// <para>
    /// _sequence_1 SEQUENCE Count [1..128]
    /// </para></summary>
    public ReadOnlyCollection<IeBandCombinationParameters_v1130> _sequence_1
    {
      // getter
      get
      {
        if (m__sequence_1 == null)
          m__sequence_1  = new ReadOnlyCollection<IeBandCombinationParameters_v1130>(new List<IeBandCombinationParameters_v1130>());
        return m__sequence_1;
      }
      // setter
      internal set
      {
        m__sequence_1 = value;
      }
    }
    // Methods
    /// <summary> 
    /// Decode the IE from bytes
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    { 
      // Sequence-Up (3GPP TS 36.331) Decode E-UTRA SEQUENCE (SIZE (1..128)) OF BandCombinationParameters-v1130
      _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7) + 1);
      int initialCapacity = (int)(_sequence_1_size > 0x80 ? 0x80 : _sequence_1_size);
      var tempset_sequence_1 = new List<IeBandCombinationParameters_v1130>(initialCapacity);
      for(int i = 0;i < _sequence_1_size;i++)
      {
        var tempItem = new IeBandCombinationParameters_v1130();
        tempItem.Decode(frame, cursor, context);
        tempset_sequence_1.Add(tempItem);
      }
      _sequence_1 = new ReadOnlyCollection<IeBandCombinationParameters_v1130>(tempset_sequence_1);
    }
  }
}
