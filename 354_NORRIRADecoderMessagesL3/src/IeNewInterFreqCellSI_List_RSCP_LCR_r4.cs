using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeNewInterFreqCellSI_List_RSCP_LCR_r4
  {
    /* sequence is ElementCollection _sequence_1 */
    ReadOnlyCollection<IeNewInterFreqCellSI_RSCP_LCR_r4> m__sequence_1;
    public byte _sequence_1_size { get; internal set; }

    public ReadOnlyCollection<IeNewInterFreqCellSI_RSCP_LCR_r4> _sequence_1 {
      get {
        if (m__sequence_1 == null) {
          m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_RSCP_LCR_r4>(new List<IeNewInterFreqCellSI_RSCP_LCR_r4>());
        }
        return m__sequence_1;
      }
      internal set{ m__sequence_1 = value; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
      var __sequence_1_elements = new List<IeNewInterFreqCellSI_RSCP_LCR_r4>(Math.Min((int)32, (int)_sequence_1_size));
      for (int i = 0; i < 32 && i < _sequence_1_size; i++) {
        var element = new IeNewInterFreqCellSI_RSCP_LCR_r4();
        element.Decode(frame, cursor, context);
        __sequence_1_elements.Add(element);
      }
      _sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_RSCP_LCR_r4>(__sequence_1_elements);
    }
  }
}
