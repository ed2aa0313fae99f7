namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTP_UDH_ConcatenatedSM16BitRef
  {
    public byte length { get; internal set; }
    public IeTP_UDH_ConcatenatedSM16BitRef.TagVALID OptionalVALID { get; internal set; }
    public IeTP_UDH_ConcatenatedSM16BitRef.TagERROR OptionalERROR { get; internal set; }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.PushBitLimit(this.length * 8);
      try
      {
        if (this.length >= 4)
        {
          IeTP_UDH_ConcatenatedSM16BitRef.TagVALID VALID = new IeTP_UDH_ConcatenatedSM16BitRef.TagVALID();
          VALID.Decode(frame, cursor, context);
          this.OptionalVALID = VALID;
        }
        else
        {
          IeTP_UDH_ConcatenatedSM16BitRef.TagERROR ERROR = new IeTP_UDH_ConcatenatedSM16BitRef.TagERROR();
          ERROR.Decode(frame, cursor, context);
          this.OptionalERROR = ERROR;
        }
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagVALID
    {
      public ushort refNumber { get; internal set; }
      public byte maxMessages { get; internal set; }
      public byte seqNumber { get; internal set; }
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
        this.refNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.maxMessages = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.seqNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagERROR
    {
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
      }
    }

  }
}
