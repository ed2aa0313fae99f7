/*
 * Decodes encryption-support flags from the stream: two 1-bit flags, ORYX then REA, followed by
 * six reserved bits, all read in order through the shared cursor.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma {
  [Serializable]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeUI_ENCRYPT_SUP {
    private byte m_oRYX;
    private byte m_rEA;
    private byte m_rESERVED;

    public byte ORYX {
      get {
        return m_oRYX;
      }
      internal set {
        m_oRYX = value;
      }
    }

    public byte REA {
      get {
        return m_rEA;
      }
      internal set {
        m_rEA = value;
      }
    }

    public byte RESERVED {
      get {
        return m_rESERVED;
      }
      internal set {
        m_rESERVED = value;
      }
    }

    /// <summary>
    /// The widths 1 + 1 + 6 add up to eight bits, so each flag is 0 or 1 and RESERVED ranges from 0
    /// to 63.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ORYX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      REA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    }

  }
}
