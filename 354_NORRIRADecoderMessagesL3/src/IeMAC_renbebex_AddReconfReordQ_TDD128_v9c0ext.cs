namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using ts=NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext: This is a class representing a L3 message element. </summary>
  public class IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext {
    public ts.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public System.Nullable<MAC_renbebex_WindowSize_TDD128_v9c0ext> Optionalmac_renbebexWindowSize_extension { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      ts.IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new ts.IeAsn1OptionalBitmap();
      ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1L);
      this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        int ie_Optionalmac_renbebexWindowSize_extension_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        this.Optionalmac_renbebexWindowSize_extension = (MAC_renbebex_WindowSize_TDD128_v9c0ext) ie_Optionalmac_renbebexWindowSize_extension_key;
      }
    }
  }
}
