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
/// TVP_CONTENT_ARRAY_INT8
/// </summary>

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeTvpContentArrayInt8 {

  #region Property acccessors

  private ReadOnlyCollection<sbyte> m_data;

  public ReadOnlyCollection<sbyte> Data {
    get {
      if (m_data == null) {
        m_data = new ReadOnlyCollection<sbyte>((IList<sbyte>)new List<sbyte>());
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
    int cappedLength;

    if (length > 65536) {
      cappedLength = 65536;
    } else {
      cappedLength = length;
    }

    List<sbyte> list = new List<sbyte>(cappedLength);

    for (int i = 0; i < 65536; i++) {
      if (i >= length) {
        break;
      }

      list.Add(DataBitConverter.ToSByteBigEndian(frame.Data, cursor));
    }

    Data = new ReadOnlyCollection<sbyte>((IList<sbyte>)list);
  }

  #endregion
}

}
