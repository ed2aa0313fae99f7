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
  public class IePDSCH_CodeInfoList
  {
    /* sequence is ElementCollection _sequence_1 */
    ReadOnlyCollection<IePDSCH_CodeInfo> m__sequence_1;
    public ushort _sequence_1_size { get; internal set; }

    public ReadOnlyCollection<IePDSCH_CodeInfo> _sequence_1 {
      get {
        if (m__sequence_1 == null) {
          m__sequence_1 = new ReadOnlyCollection<IePDSCH_CodeInfo>(new List<IePDSCH_CodeInfo>());
        }
        return m__sequence_1;
      }
      internal set{ m__sequence_1 = value; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
      var __sequence_1_elements = new List<IePDSCH_CodeInfo>(Math.Min((int)512, (int)_sequence_1_size));
      for (int i = 0; i < 512 && i < _sequence_1_size; i++) {
        var element = new IePDSCH_CodeInfo();
        element.Decode(frame, cursor, context);
        __sequence_1_elements.Add(element);
      }
      _sequence_1 = new ReadOnlyCollection<IePDSCH_CodeInfo>(__sequence_1_elements);
    }
  }
}
