namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTP_UDH_SMSCParameters
  {
    public byte length { get; internal set; }
    public IeTP_UDH_SMSCParameters.TagVALID OptionalVALID { get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalInvalidData { get; internal set; }
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      this.length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (this.length == 1)
      {
        IeTP_UDH_SMSCParameters.TagVALID VALID = new IeTP_UDH_SMSCParameters.TagVALID();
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
      public byte origUdhFlag { get; internal set; }
      public byte statusActivationFlag { get; internal set; }
      public byte spare { get; internal set; }
      public byte statusReportForTempErrorWhileTrying { get; internal set; }
      public byte statusReportForTempErrorNoMoreAttempts { get; internal set; }
      public byte statusReportForPermErrorNoMoreAttempts { get; internal set; }
      public byte statusReportForCompleteTransaction { get; internal set; }
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
        this.origUdhFlag = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.statusActivationFlag = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.spare = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        this.statusReportForTempErrorWhileTrying = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.statusReportForTempErrorNoMoreAttempts = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.statusReportForPermErrorNoMoreAttempts = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.statusReportForCompleteTransaction = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
    }

  }
}
