namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeHS_SCCH_TDD128_MultiCarrier: This is a class representing a L3 message element. </summary>
  public class IeHS_SCCH_TDD128_MultiCarrier {
    public IeUARFCN uarfcn_HS_SCCH_Rx { get; internal set; }
    public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }
    public HS_ChannelisationCode_LCR firstChannelisationCode { get; internal set; }
    public HS_ChannelisationCode_LCR secondChannelisationCode { get; internal set; }
    public byte _choice_2 { get; internal set; }
    public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
    public TagcommonMidamble OptionalcommonMidamble { get; internal set; }
    public System.Nullable<byte> OptionalueSpecificMidamble { get; internal set; }
    public byte midambleConfiguration { get; internal set; }
    public IeBler_Target bler_target { get; internal set; }
    public IeHS_SICH_Configuration_TDD128 hs_sich_configuration { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      IeUARFCN ie_uarfcn_HS_SCCH_Rx = new IeUARFCN();
      ie_uarfcn_HS_SCCH_Rx.Decode(frame, cursor, context);
      this.uarfcn_HS_SCCH_Rx = ie_uarfcn_HS_SCCH_Rx;
      IeTimeslotNumber_LCR_r4 ie_timeslotNumber = new IeTimeslotNumber_LCR_r4();
      ie_timeslotNumber.Decode(frame, cursor, context);
      this.timeslotNumber = ie_timeslotNumber;
      int ie_firstChannelisationCode_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.firstChannelisationCode = (HS_ChannelisationCode_LCR) ie_firstChannelisationCode_key;
      int ie_secondChannelisationCode_key = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      this.secondChannelisationCode = (HS_ChannelisationCode_LCR) ie_secondChannelisationCode_key;
      this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      switch (this._choice_2) {
        case 0:
          TagdefaultMidamble ie_choice_2_0 = new TagdefaultMidamble();
          ie_choice_2_0.Decode(frame, cursor, context);
          this.OptionaldefaultMidamble = ie_choice_2_0;
          break;
        case 1:
          TagcommonMidamble ie_choice_2_1 = new TagcommonMidamble();
          ie_choice_2_1.Decode(frame, cursor, context);
          this.OptionalcommonMidamble = ie_choice_2_1;
          break;
        case 2:
          this.OptionalueSpecificMidamble = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
          break;
      }
      this.midambleConfiguration = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
      IeBler_Target ie_bler_target = new IeBler_Target();
      ie_bler_target.Decode(frame, cursor, context);
      this.bler_target = ie_bler_target;
      IeHS_SICH_Configuration_TDD128 ie_hs_sich_configuration = new IeHS_SICH_Configuration_TDD128();
      ie_hs_sich_configuration.Decode(frame, cursor, context);
      this.hs_sich_configuration = ie_hs_sich_configuration;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class TagdefaultMidamble {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class TagcommonMidamble {

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      }
    }
  }
}
