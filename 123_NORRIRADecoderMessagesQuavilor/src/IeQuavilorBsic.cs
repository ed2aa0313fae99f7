using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
  /// <summary>
  /// GSM BSIC with bit field for NCC and BCC with 3 bits each
  /// </summary>
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeQuavilorBsic
  {
    /// <summary>
    /// Network and Color Code (NCC)
    /// </summary>
    private byte m_ncc;
    public byte Ncc
    {
      get { return m_ncc; }
      internal set { m_ncc = value; }
    }

    /// <summary>
    /// Base Station Color Code (BCC)
    /// </summary>
    private byte m_bcc;
    public byte Bcc
    {
      get { return m_bcc; }
      internal set { m_bcc = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      cursor.Move(2);
      Ncc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      Bcc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    }
  }
}
