namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTP_UDH_SimTkHeader
  {
    public byte Index { get; internal set; }
    public byte length { get; internal set; }
    public IeTP_UDH_SimTkHeader.TagVALID OptionalVALID { get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalInvalidData { get; internal set; }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      this.Index = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.length == 0)
      {
        IeTP_UDH_SimTkHeader.TagVALID VALID = new IeTP_UDH_SimTkHeader.TagVALID();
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
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
      }
    }

  }
}
