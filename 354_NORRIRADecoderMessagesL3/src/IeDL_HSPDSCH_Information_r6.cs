namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeDL_HSPDSCH_Information_r6
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeHS_SCCH_Info_r6 Optionalhs_scch_Info { get; internal set; }
    public IeMeasurement_Feedback_Info Optionalmeasurement_feedback_Info { get; internal set; }
    public byte _choice_2 { get; internal set; }  
    public Tagtdd Optionaltdd { get; internal set; }
    public Tagfdd Optionalfdd { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      __bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      this.BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __optionalhs_scch_Info = new IeHS_SCCH_Info_r6();
        
        __optionalhs_scch_Info.Decode(frame, cursor, context);
        this.Optionalhs_scch_Info = __optionalhs_scch_Info;
      }
      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var __optionalmeasurement_feedback_Info = new IeMeasurement_Feedback_Info();
        
        __optionalmeasurement_feedback_Info.Decode(frame, cursor, context);
        this.Optionalmeasurement_feedback_Info = __optionalmeasurement_feedback_Info;
      }
      // CHOICE 
      this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (this._choice_2)
      {
      case 0: {
        var __optionaltdd = new Tagtdd();
        
        __optionaltdd.Decode(frame, cursor, context);
        this.Optionaltdd = __optionaltdd;        break;
      }
      case 1: {
        var __optionalfdd = new Tagfdd();
        
        __optionalfdd.Decode(frame, cursor, context);
        this.Optionalfdd = __optionalfdd;        break;
      }
      }

    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd
    {
      public byte _choice_4 { get; internal set; }  
      public Tagtdd384 Optionaltdd384 { get; internal set; }
      public Tagtdd128 Optionaltdd128 { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // CHOICE 
        this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (this._choice_4)
        {
        case 0: {
          var __optionaltdd384 = new Tagtdd384();
          
          __optionaltdd384.Decode(frame, cursor, context);
          this.Optionaltdd384 = __optionaltdd384;          break;
        }
        case 1: {
          var __optionaltdd128 = new Tagtdd128();
          
          __optionaltdd128.Decode(frame, cursor, context);
          this.Optionaltdd128 = __optionaltdd128;          break;
        }
        }

      }
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagtdd384
      {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
        public IeDL_HSPDSCH_TS_Configuration Optionaldl_HSPDSCH_TS_Configuration { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          var __bitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
          __bitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
          this.BitmapOfOptionalFlagstdd384 = __bitmapOfOptionalFlagstdd384;

          if (this.BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
          {
            var __optionaldl_HSPDSCH_TS_Configuration = new IeDL_HSPDSCH_TS_Configuration();
            
            __optionaldl_HSPDSCH_TS_Configuration.Decode(frame, cursor, context);
            this.Optionaldl_HSPDSCH_TS_Configuration = __optionaldl_HSPDSCH_TS_Configuration;
          }
        }
      }
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagtdd128
      {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
        public IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration_tdd128 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          var __bitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
          __bitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
          this.BitmapOfOptionalFlagstdd128 = __bitmapOfOptionalFlagstdd128;

          if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
          {
            var __optionalhs_PDSCH_Midamble_Configuration_tdd128 = new IeHS_PDSCH_Midamble_Configuration_TDD128();
            
            __optionalhs_PDSCH_Midamble_Configuration_tdd128.Decode(frame, cursor, context);
            this.Optionalhs_PDSCH_Midamble_Configuration_tdd128 = __optionalhs_PDSCH_Midamble_Configuration_tdd128;
          }
        }
      }

    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagfdd
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }

    }
  }
}
