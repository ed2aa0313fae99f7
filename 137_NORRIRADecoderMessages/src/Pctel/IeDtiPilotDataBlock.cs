namespace NORRIRA.Decoder.Messages.Pctel
{
  using System;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages.Internal;
  using NORRIRA.Business;
  using NORRIRA.Core;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeDtiPilotDataBlock
  {
    TagEC_I0 mOptionalEC_I0;
    TagEC2_I0 mOptionalEC2_I0;
    TagWCDMA_TO mOptionalWCDMA_TO;
    TagTDSCDMA_TO mOptionalTDSCDMA_TO;
    TagCDMA_PILOT_DELAY mOptionalCDMA_PILOT_DELAY;
    TagAGG_EC_I0 mOptionalAGG_EC_I0;
    TagDS mOptionalDS;
    TagEPS_I0 mOptionalEPS_I0;
    TagESS_I0 mOptionalESS_I0;
    TagEPC_I0 mOptionalEPC_I0;
    TagRAKE_FING_COUNT mOptionalRAKE_FING_COUNT;
    TagSIR mOptionalSIR;
    TagEC mOptionalEC;

    public TagEC_I0 OptionalEC_I0
    {
      get { return mOptionalEC_I0; }
      internal set { mOptionalEC_I0 = value; }
    }

    public TagEC2_I0 OptionalEC2_I0
    {
      get { return mOptionalEC2_I0; }
      internal set { mOptionalEC2_I0 = value; }
    }

    public TagWCDMA_TO OptionalWCDMA_TO
    {
      get { return mOptionalWCDMA_TO; }
      internal set { mOptionalWCDMA_TO = value; }
    }

    public TagTDSCDMA_TO OptionalTDSCDMA_TO
    {
      get { return mOptionalTDSCDMA_TO; }
      internal set { mOptionalTDSCDMA_TO = value; }
    }

    public TagCDMA_PILOT_DELAY OptionalCDMA_PILOT_DELAY
    {
      get { return mOptionalCDMA_PILOT_DELAY; }
      internal set { mOptionalCDMA_PILOT_DELAY = value; }
    }

    public TagAGG_EC_I0 OptionalAGG_EC_I0
    {
      get { return mOptionalAGG_EC_I0; }
      internal set { mOptionalAGG_EC_I0 = value; }
    }

    public TagDS OptionalDS
    {
      get { return mOptionalDS; }
      internal set { mOptionalDS = value; }
    }

    public TagEPS_I0 OptionalEPS_I0
    {
      get { return mOptionalEPS_I0; }
      internal set { mOptionalEPS_I0 = value; }
    }

    public TagESS_I0 OptionalESS_I0
    {
      get { return mOptionalESS_I0; }
      internal set { mOptionalESS_I0 = value; }
    }

    public TagEPC_I0 OptionalEPC_I0
    {
      get { return mOptionalEPC_I0; }
      internal set { mOptionalEPC_I0 = value; }
    }

    public TagRAKE_FING_COUNT OptionalRAKE_FING_COUNT
    {
      get { return mOptionalRAKE_FING_COUNT; }
      internal set { mOptionalRAKE_FING_COUNT = value; }
    }

    public TagSIR OptionalSIR
    {
      get { return mOptionalSIR; }
      internal set { mOptionalSIR = value; }
    }

    public TagEC OptionalEC
    {
      get { return mOptionalEC; }
      internal set { mOptionalEC = value; }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context,
      UInt16 DataMode,
      PctelProtocolCodes ProtocolScanned)
    {

      if ((DataMode & 1) != 0)
      {
        TagEC_I0 loc_tag_ec_io = new TagEC_I0();
        loc_tag_ec_io.Decode(frame, cursor, context);
        OptionalEC_I0 = loc_tag_ec_io;
      }

      if ((DataMode & 2) != 0)
      {
        TagEC2_I0 loc_tag_ec2_io = new TagEC2_I0();
        loc_tag_ec2_io.Decode(frame, cursor, context);
        OptionalEC2_I0 = loc_tag_ec2_io;
      }

      if ((DataMode & 4) != 0)
      {
        TagWCDMA_TO loc_tag_wcdma_to = new TagWCDMA_TO();
        if(ProtocolScanned == PctelProtocolCodes.Wcdma3Gpp){
          loc_tag_wcdma_to.Decode(frame, cursor, context);
          OptionalWCDMA_TO = loc_tag_wcdma_to;
        }
      }

      if ((DataMode & 4) != 0)
      {
        TagTDSCDMA_TO loc_tag_tdscdma_to = new TagTDSCDMA_TO();
        if (ProtocolScanned == PctelProtocolCodes.TdScdma)
        {
          loc_tag_tdscdma_to.Decode(frame, cursor, context);
          OptionalTDSCDMA_TO = loc_tag_tdscdma_to;
        }
      }

      if ((DataMode & 4) != 0)
      {
        if (ProtocolScanned == PctelProtocolCodes.Is95 || ProtocolScanned == PctelProtocolCodes.Is2000 || ProtocolScanned == PctelProtocolCodes.Is856Evdo)
        {
          TagCDMA_PILOT_DELAY loc_tag_cdma_pilot_delay = new TagCDMA_PILOT_DELAY();
          loc_tag_cdma_pilot_delay.Decode(frame, cursor, context);
          OptionalCDMA_PILOT_DELAY = loc_tag_cdma_pilot_delay;
        }
      }

      if ((DataMode & 8) != 0)
      {
        TagAGG_EC_I0 loc_tag_aggr_ec_io = new TagAGG_EC_I0();
        loc_tag_aggr_ec_io.Decode(frame, cursor, context);
        OptionalAGG_EC_I0 = loc_tag_aggr_ec_io;
      }

      if ((DataMode & 16) != 0)
      {
        TagDS loc_tag_ds = new TagDS();
        loc_tag_ds.Decode(frame, cursor, context);
        OptionalDS = loc_tag_ds;
      }

      if ((DataMode & 32) != 0)
      {
        TagEPS_I0 loc_tag_eps_io = new TagEPS_I0();
        loc_tag_eps_io.Decode(frame, cursor, context);
        OptionalEPS_I0 = loc_tag_eps_io;
      }

      if ((DataMode & 64) != 0)
      {
        TagESS_I0 loc_tag_ess_io = new TagESS_I0();
        loc_tag_ess_io.Decode(frame, cursor, context);
        OptionalESS_I0 = loc_tag_ess_io;
      }

      if ((DataMode & 128) != 0)
      {
        TagEPC_I0 loc_tag_epc_io = new TagEPC_I0();
        loc_tag_epc_io.Decode(frame, cursor, context);
        OptionalEPC_I0 = loc_tag_epc_io;
      }

      if ((DataMode & 256) != 0)
      {
        TagRAKE_FING_COUNT loc_tag_rake_ing_count = new TagRAKE_FING_COUNT();
        loc_tag_rake_ing_count.Decode(frame, cursor, context);
        OptionalRAKE_FING_COUNT = loc_tag_rake_ing_count;
      }

      if ((DataMode & 512) != 0)
      {
        TagSIR loc_tag_sir = new TagSIR();
        loc_tag_sir.Decode(frame, cursor, context);
        OptionalSIR = loc_tag_sir;
      }

      if ((DataMode & 1024) != 0)
      {
        TagEC loc_tag_ec = new TagEC();
        loc_tag_ec.Decode(frame, cursor, context);
        OptionalEC = loc_tag_ec;
      }
    }

    [XmlIgnore]
    public EcIo OptionalEcIoPeak
    {
      get
      {
        if (OptionalEC_I0 != null)
        {
          return new EcIo((Double)OptionalEC_I0.EcIoPeak_x100 / 100, Unit.dB);
        }
        return EcIo.InvalidValue;
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEC_I0
    {
      Int16 mEcIoPeak_x100;
      public Int16 EcIoPeak_x100
      {
        get { return mEcIoPeak_x100; }
        internal set { mEcIoPeak_x100 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        EcIoPeak_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEC2_I0
    {
      Int16 mEc2IoPeak_x100;
      public Int16 Ec2IoPeak_x100
      {
        get { return mEc2IoPeak_x100; }
        internal set { mEc2IoPeak_x100 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        Ec2IoPeak_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
    }
        
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagWCDMA_TO
    {
      UInt16 mTimeOffset;
      public UInt16 TimeOffset
      {
        get { return mTimeOffset; }
        internal set { mTimeOffset = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        TimeOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagTDSCDMA_TO
    {
      UInt16 mTimeOffset;
      public UInt16 TimeOffset
      {
        get { return mTimeOffset; }
        internal set { mTimeOffset = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        TimeOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagCDMA_PILOT_DELAY
    {
      Int16 mPilotDelay;
      public Int16 PilotDelay
      {
        get { return mPilotDelay; }
        internal set { mPilotDelay = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        PilotDelay = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagAGG_EC_I0
    {
      Int16 mAgg_EcIo_x100;
      public Int16 Agg_EcIo_x100
      {
        get { return mAgg_EcIo_x100; }
        internal set { mAgg_EcIo_x100 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        Agg_EcIo_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagDS
    {
      Byte mDelaySpread;
      public Byte DelaySpread
      {
        get { return mDelaySpread; }
        internal set { mDelaySpread = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        DelaySpread = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEPS_I0
    {

      Byte mEpsIo_xMinus8;
      public Byte EpsIo_xMinus8
      {
        get { return mEpsIo_xMinus8; }
        internal set { mEpsIo_xMinus8 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        EpsIo_xMinus8 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagESS_I0
    {

      Byte mEssIo_xMinus8;
      public Byte EssIo_xMinus8
      {
        get { return mEssIo_xMinus8; }
        internal set { mEssIo_xMinus8 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        EssIo_xMinus8 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEPC_I0
    {

      Byte mEpcIo_xMinus8;
      public Byte EpcIo_xMinus8
      {
        get { return mEpcIo_xMinus8; }
        internal set { mEpcIo_xMinus8 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        EpcIo_xMinus8 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagRAKE_FING_COUNT
    {

      Byte mRakeFingerCount;
      public Byte RakeFingerCount
      {
        get { return mRakeFingerCount; }
        internal set { mRakeFingerCount = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        RakeFingerCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagSIR
    {
      Int16 mSIR_x100;
      public Int16 SIR_x100
      {
        get { return mSIR_x100; }
        internal set { mSIR_x100 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        SIR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

        // Check for valid range
        if ((SIR_x100 < -3000) || (SIR_x100 > 3000))
        {
          context.AddRangeFaultWarning(
            DecoderMessage.FieldCode,
            SIR_x100,
            Qualifier.SIR,
            cursor.BitPosition - DataBitConverter.SizeOfInt16InBits,
            cursor.BitPosition - 1);
        }
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEC
    {

      Int16 mEc_x100;
      public Int16 Ec_x100
      {
        get { return mEc_x100; }
        internal set { mEc_x100 = value; }
      }

      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context
      )
      {
        Ec_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
      }
    }
  }
}
