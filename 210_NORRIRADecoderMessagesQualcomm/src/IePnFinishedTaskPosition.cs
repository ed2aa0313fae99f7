using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>0431.TaskPositionIE</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IePnFinishedTaskPosition
  {
    private uint pnPosChipx8;

    /// <summary>Position in chip eighths</summary>
    /// <filter>0..0x164c</filter>
    public uint PnPos_Chipx8
    {
      get
      {
        return this.pnPosChipx8;
      }
      internal set
      {
        this.pnPosChipx8 = value;
      }
    }

    /// <summary>Decodes the message data.</summary>
    /// <param name="frame">Data frame.</param>
    /// <param name="cursor">Cursor.</param>
    /// <param name="context">Decoder context.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.PnPos_Chipx8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    }
  }
}
