namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMonitoredCellRACH_Result
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeSFN_SFN_ObsTimeDifference Optionalsfn_SFN_ObsTimeDifference { get; internal set; }
    public byte _choice_2 { get; internal set; }  
    public Tagfdd Optionalfdd { get; internal set; }
    public Tagtdd Optionaltdd { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      __bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var __optionalsfn_SFN_ObsTimeDifference = new IeSFN_SFN_ObsTimeDifference();
        
        __optionalsfn_SFN_ObsTimeDifference.Decode(frame, cursor, context);
        this.Optionalsfn_SFN_ObsTimeDifference = __optionalsfn_SFN_ObsTimeDifference;
      }
      // CHOICE 
      this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (this._choice_2)
      {
      case 0: {
        var __optionalfdd = new Tagfdd();
        
        __optionalfdd.Decode(frame, cursor, context);
        this.Optionalfdd = __optionalfdd;        break;
      }
      case 1: {
        var __optionaltdd = new Tagtdd();
        
        __optionaltdd.Decode(frame, cursor, context);
        this.Optionaltdd = __optionaltdd;        break;
      }
      }

    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagfdd
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
      public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
      public TagmeasurementQuantity OptionalmeasurementQuantity { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var __bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
        __bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlagsfdd = __bitmapOfOptionalFlagsfdd;

        var __primaryCPICH_Info = new IePrimaryCPICH_Info();
        
        __primaryCPICH_Info.Decode(frame, cursor, context);
        this.primaryCPICH_Info = __primaryCPICH_Info;
        if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
        {
          var __optionalmeasurementQuantity = new TagmeasurementQuantity();
          
          __optionalmeasurementQuantity.Decode(frame, cursor, context);
          this.OptionalmeasurementQuantity = __optionalmeasurementQuantity;
        }

      }
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagmeasurementQuantity
      {
        public byte _choice_4 { get; internal set; }  
        public IeCPICH_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }
        public IeCPICH_RSCP Optionalcpich_RSCP { get; internal set; }
        public IePathloss Optionalpathloss { get; internal set; }
        public Tagspare Optionalspare { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          // CHOICE 
          this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          switch (this._choice_4)
          {
          case 0: {
            var __optionalcpich_Ec_N0 = new IeCPICH_Ec_N0();
            
            __optionalcpich_Ec_N0.Decode(frame, cursor, context);
            this.Optionalcpich_Ec_N0 = __optionalcpich_Ec_N0;            break;
          }
          case 1: {
            var __optionalcpich_RSCP = new IeCPICH_RSCP();
            
            __optionalcpich_RSCP.Decode(frame, cursor, context);
            this.Optionalcpich_RSCP = __optionalcpich_RSCP;            break;
          }
          case 2: {
            var __optionalpathloss = new IePathloss();
            
            __optionalpathloss.Decode(frame, cursor, context);
            this.Optionalpathloss = __optionalpathloss;            break;
          }
          case 3: {
            var __optionalspare = new Tagspare();
            
            __optionalspare.Decode(frame, cursor, context);
            this.Optionalspare = __optionalspare;            break;
          }
          }

        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          }

        }
      }

    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd
    {
      public IeCellParametersID cellParametersID { get; internal set; }
      public IePrimaryCCPCH_RSCP primaryCCPCH_RSCP { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var __cellParametersID = new IeCellParametersID();
        
        __cellParametersID.Decode(frame, cursor, context);
        this.cellParametersID = __cellParametersID;

        var __primaryCCPCH_RSCP = new IePrimaryCCPCH_RSCP();
        
        __primaryCCPCH_RSCP.Decode(frame, cursor, context);
        this.primaryCCPCH_RSCP = __primaryCCPCH_RSCP;

      }

    }
  }
}
