using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : UTRAN-DRX-CycleLengthCoefficient
  /// ASN1 Type : INTEGER
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeUTRAN_DRX_CycleLengthCoefficient
  {
    public byte UTRAN_DRX_CycleLengthCoefficient { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      UTRAN_DRX_CycleLengthCoefficient = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 3);
    }
  }
}
