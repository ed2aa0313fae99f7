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
  // DESCRIPTION: TS 36.331 - CSI-RS-ConfigNZPToReleaseList-r11 
  //               see 6.3.6 : INFORMATION ELEMENT DEFINITIONS 
  //
  // ======================================================================
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeCSI_RS_ConfigNZPToReleaseList_r11
  {
    byte _sequence_1_Size;
    ReadOnlyCollection<IeCSI_RS_ConfigNZPId_r11> m__sequence_1;
    /// <summary> 
    /// <para>
    /// _sequence_1 SEQUENCE Count [1..3]
    /// </para></summary>
    public byte _sequence_1_size
    {
      get { return _sequence_1_Size; }
      internal set { _sequence_1_Size = value; }
    }
    /// <summary> 
    /// <para>
    /// _sequence_1 SEQUENCE Count [1..3]
    /// </para></summary>
    public ReadOnlyCollection<IeCSI_RS_ConfigNZPId_r11> _sequence_1
    {
      // getter
      get
      {
        if (m__sequence_1 == null)
          m__sequence_1  = new ReadOnlyCollection<IeCSI_RS_ConfigNZPId_r11>(new List<IeCSI_RS_ConfigNZPId_r11>());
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
      // Sequence-Up (3GPP TS 36.331) Decode E-UTRA SEQUENCE (SIZE (1..3)) OF CSI-RS-ConfigNZPId-r11
      _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2) + 1);
      int initialCapacity = (int)(_sequence_1_size > 3 ? 3 : _sequence_1_size);
      var tempset_sequence_1 = new List<IeCSI_RS_ConfigNZPId_r11>(initialCapacity);
      for(int i = 0;i < 3 && i < _sequence_1_size;i++)
      {
        var tempItem = new IeCSI_RS_ConfigNZPId_r11();
        tempItem.Decode(frame, cursor, context);
        tempset_sequence_1.Add(tempItem);
      }
      _sequence_1 = new ReadOnlyCollection<IeCSI_RS_ConfigNZPId_r11>(tempset_sequence_1);
    }
  }
}
