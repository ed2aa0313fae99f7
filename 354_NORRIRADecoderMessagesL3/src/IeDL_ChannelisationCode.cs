namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using ts=NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeDL_ChannelisationCode: This is a class representing a L3 message element. </summary>
  public class IeDL_ChannelisationCode {
    public ts.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeSecondaryScramblingCode OptionalsecondaryScramblingCode { get; internal set; }
    public IeSF512_AndCodeNumber sf_AndCodeNumber { get; internal set; }
    public System.Nullable<ScramblingCodeChange> OptionalscramblingCodeChange { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ts.IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new ts.IeAsn1OptionalBitmap();
      ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2L);
      this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        IeSecondaryScramblingCode ie_OptionalsecondaryScramblingCode = new IeSecondaryScramblingCode();
        ie_OptionalsecondaryScramblingCode.Decode(frame, cursor, context);
        this.OptionalsecondaryScramblingCode = ie_OptionalsecondaryScramblingCode;
      }
      IeSF512_AndCodeNumber ie_sf_AndCodeNumber = new IeSF512_AndCodeNumber();
      ie_sf_AndCodeNumber.Decode(frame, cursor, context);
      this.sf_AndCodeNumber = ie_sf_AndCodeNumber;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
        int ie_OptionalscramblingCodeChange_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.OptionalscramblingCodeChange = (ScramblingCodeChange) ie_OptionalscramblingCodeChange_key;
      }
    }
  }
}
