using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.BraneNia
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeNorriraControlValue
  {
    private byte destBlockIDVariable;
    private byte funcBlockIDVariable;
    private byte setGetVariable;

    public byte BlockId
    {
      get => this.destBlockIDVariable;
      internal set => this.destBlockIDVariable = value;
    }

    public byte FunctionId
    {
      get => this.funcBlockIDVariable;
      internal set => this.funcBlockIDVariable = value;
    }

    public byte SetGet
    {
      get => this.setGetVariable;
      internal set => this.setGetVariable = value;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      uint uint16_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
      byte[] data = new byte[2];
      Cursor cursor1 = new Cursor<byte>(16, true);
      data[0] = (byte) (uint16_1 >> 8 & (uint) byte.MaxValue);
      data[1] = (byte) (uint16_1 & (uint) byte.MaxValue);
      cursor1.Move(3);
      this.BlockId = (byte) DataBitConverter.ToUInt32BigEndian(data, cursor1, 6);
      this.FunctionId = (byte) DataBitConverter.ToUInt32BigEndian(data, cursor1, 6);
      this.SetGet = (byte) DataBitConverter.ToUInt32BigEndian(data, cursor1, 1);
    }
  }
}
