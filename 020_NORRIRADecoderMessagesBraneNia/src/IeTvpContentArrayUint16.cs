using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Workflow.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia {
/// <summary>
/// TVP_CONTENT_ARRAY_UINT16
/// </summary>

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeTvpContentArrayUint16 {

  #region Property acccessors

  private ReadOnlyCollection<ushort> m_data;

  public ReadOnlyCollection<ushort> Data {
    get {
      if (m_data == null) {
        m_data = new ReadOnlyCollection<ushort>((IList<ushort>)new List<ushort>());
      }
      return m_data;
    }
    internal set {
      m_data = value;
    }
  }

  #endregion
  #region Decode

  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort length) {
    int listLength = length;

    if (length > 65536) {
      listLength = 65536;
    }

    List<ushort> list = new List<ushort>(listLength);

    for (int i = 0; i < 65536 && i < length; i++) {
      list.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
    }

    Data = new ReadOnlyCollection<ushort>((IList<ushort>)list);
  }

  #endregion
}

}
