namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using ts=NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeMAC_renbebex_AddReconfReordQ_r11: This is a class representing a L3 message element. </summary>
  public class IeMAC_renbebex_AddReconfReordQ_r11 {
    public ts.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeMAC_renbebex_QueueId mac_renbebex_QueueId { get; internal set; }
    public T1_ReleaseTimer reorderingReleaseTimer { get; internal set; }
    public System.Nullable<Treset_ResetTimer> OptionalreorderingResetTimer { get; internal set; }
    public MAC_hs_WindowSize_r11 mac_renbebexWindowSize { get; internal set; }
    public System.Nullable<MAC_renbebex_WindowSize_TDD128_v9c0ext> Optionalmac_renbebexWindowSize_extension { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ts.IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new ts.IeAsn1OptionalBitmap();
      ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2L);
      this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
      IeMAC_renbebex_QueueId ie_mac_renbebex_QueueId = new IeMAC_renbebex_QueueId();
      ie_mac_renbebex_QueueId.Decode(frame, cursor, context);
      this.mac_renbebex_QueueId = ie_mac_renbebex_QueueId;
      int ie_reorderingReleaseTimer_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.reorderingReleaseTimer = (T1_ReleaseTimer) ie_reorderingReleaseTimer_key;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        int ie_OptionalreorderingResetTimer_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        this.OptionalreorderingResetTimer = (Treset_ResetTimer) ie_OptionalreorderingResetTimer_key;
      }
      int ie_mac_renbebexWindowSize_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.mac_renbebexWindowSize = (MAC_hs_WindowSize_r11) ie_mac_renbebexWindowSize_key;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
        int ie_Optionalmac_renbebexWindowSize_extension_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        this.Optionalmac_renbebexWindowSize_extension = (MAC_renbebex_WindowSize_TDD128_v9c0ext) ie_Optionalmac_renbebexWindowSize_extension_key;
      }
    }
  }
}
