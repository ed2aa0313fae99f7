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
/// TVP_CONTENT_ARRAY_INT16
/// </summary>

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeTvpContentArrayInt16 {

  #region Property acccessors

  private ReadOnlyCollection<short> m_data;

  public ReadOnlyCollection<short> Data {
    get {
      if (m_data == null) {
        m_data = new ReadOnlyCollection<short>((IList<short>)new List<short>());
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
    int listLength;

    if (length > 65536) {
      listLength = 65536;
    } else {
      listLength = length;
    }

    List<short> list = new List<short>(listLength);

    for (int i = 0; i < 65536 && i < length; i++) {
      list.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
    }

    Data = new ReadOnlyCollection<short>((IList<short>)list);
  }

  #endregion
}

}
