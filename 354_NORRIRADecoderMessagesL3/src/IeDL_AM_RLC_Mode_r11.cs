namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeDL_AM_RLC_Mode_r11: This is a class representing a L3 message element. </summary>
  public class IeDL_AM_RLC_Mode_r11 {
    public byte _choice_2 { get; internal set; }
    public IeOctetModeRLC_SizeInfoType1 OptionalfixedSize { get; internal set; }
    public TagflexibleSize OptionalflexibleSize { get; internal set; }
    public byte inSequenceDelivery { get; internal set; }
    public ReceivingWindowSize receivingWindowSize { get; internal set; }
    public IeDL_RLC_StatusInfo_r11 dl_RLC_StatusInfo { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (this._choice_2) {
        case 0:
          IeOctetModeRLC_SizeInfoType1 ie_choice_2_0 = new IeOctetModeRLC_SizeInfoType1();
          ie_choice_2_0.Decode(frame, cursor, context);
          this.OptionalfixedSize = ie_choice_2_0;
          break;
        case 1:
          TagflexibleSize ie_choice_2_1 = new TagflexibleSize();
          ie_choice_2_1.Decode(frame, cursor, context);
          this.OptionalflexibleSize = ie_choice_2_1;
          break;
      }
      this.inSequenceDelivery = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      int ie_receivingWindowSize_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.receivingWindowSize = (ReceivingWindowSize) ie_receivingWindowSize_key;
      IeDL_RLC_StatusInfo_r11 ie_dl_RLC_StatusInfo = new IeDL_RLC_StatusInfo_r11();
      ie_dl_RLC_StatusInfo.Decode(frame, cursor, context);
      this.dl_RLC_StatusInfo = ie_dl_RLC_StatusInfo;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class TagflexibleSize {
      public byte flexibleSize { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        this.flexibleSize = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
    }
  }
}
