namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTP_UDH_ConcatenatedSM
  {
    public byte length { get; internal set; }
    public IeTP_UDH_ConcatenatedSM.TagVALID OptionalVALID { get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalInvalidData { get; internal set; }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.length == 3)
      {
        IeTP_UDH_ConcatenatedSM.TagVALID VALID = new IeTP_UDH_ConcatenatedSM.TagVALID();
        VALID.Decode(frame, cursor, context);
        this.OptionalVALID = VALID;
        return;
      }
      System.Collections.Generic.List<byte> rawdata = new System.Collections.Generic.List<byte>(this.length < 256 ? this.length : 256);
      for (int i = 0; i < this.length && i < 256; i++)
        rawdata.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      this.OptionalInvalidData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(rawdata);
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVALID
    {
      public byte refNumber { get; internal set; }
      public byte maxMessages { get; internal set; }
      public byte seqNumber { get; internal set; }
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
        this.refNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.maxMessages = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.seqNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }

  }
}
