using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
  /// <summary>
  /// AMR Mode Set
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity)38149)]
  [ParentMessage(new byte[] { 0x01, 0x02, 0x00 }, typeof(NokiaV3Message))]
  [DisplayName("AMR Mode Set")]
  [Serializable]
  public class NokiaAmrModeSet : NokiaV3Message
  {
    
    /// <summary>
    /// AMR mode set 1 
    /// </summary>
    NokiaAmrMode8Bit amrModeSet1;
    
    /// <summary>
    /// AMR mode set 2 
    /// </summary>
    NokiaAmrMode8Bit amrModeSet2;
    
    /// <summary>
    /// AMR mode set 3 
    /// </summary>
    NokiaAmrMode8Bit amrModeSet3;
    
    /// <summary>
    /// AMR mode set 4 
    /// </summary>
    NokiaAmrMode8Bit amrModeSet4;
    
    /// <summary>
    /// Threshold 1 
    /// </summary>
    Ieq10EncodingU16bit threshold1;
    
    /// <summary>
    /// Hysteresis 1 
    /// </summary>
    Ieq10EncodingU16bit hysteresis1;
    
    /// <summary>
    /// Threshold 2 
    /// </summary>
    Ieq10EncodingU16bit threshold2;
    
    /// <summary>
    /// Hysteresis 2 
    /// </summary>
    Ieq10EncodingU16bit hysteresis2;
    
    /// <summary>
    /// Threshold 3 
    /// </summary>
    Ieq10EncodingU16bit threshold3;
    
    /// <summary>
    /// Hysteresis 3 
    /// </summary>
    Ieq10EncodingU16bit hysteresis3;
    
    /// <summary>
    /// ICMI 
    /// </summary>
    UInt16 iCMI;
    
    /// <summary>
    /// RATSCCH_count
    /// </summary>
    UInt16 rATSCCH_count;
    
    /// <summary>
    /// ICM
    /// </summary>
    NokiaAmrMode16Bit iCM;

    static protected Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaAmrModeSet));
    }

    static protected Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NokiaAmrModeSet(identity, data);
    }

    protected NokiaAmrModeSet(MessageIdentity identity, Frame data) : base (identity, data)
    {
    }

    /// <summary>
    /// AMR mode set 1 
    /// </summary>
    public NokiaAmrMode8Bit AmrModeSet1
    {
      get
      {
        return amrModeSet1;
      }

      internal set
      {
        amrModeSet1 = value;
      }
    }
  
    /// <summary>
    /// AMR mode set 2 
    /// </summary>
    public NokiaAmrMode8Bit AmrModeSet2
    {
      get
      {
        return amrModeSet2;
      }

      internal set
      {
        amrModeSet2 = value;
      }
    }
  
    /// <summary>
    /// AMR mode set 3 
    /// </summary>
    public NokiaAmrMode8Bit AmrModeSet3
    {
      get
      {
        return amrModeSet3;
      }

      internal set
      {
        amrModeSet3 = value;
      }
    }
  
    /// <summary>
    /// AMR mode set 4 
    /// </summary>
    public NokiaAmrMode8Bit AmrModeSet4
    {
      get
      {
        return amrModeSet4;
      }

      internal set
      {
        amrModeSet4 = value;
      }
    }
  
    /// <summary>
    /// Threshold 1 
    /// </summary>
    public Ieq10EncodingU16bit Threshold_1
    {
      get
      {
        return threshold1;
      }

      internal set
      {
        threshold1 = value;
      }
    }
  
    /// <summary>
    /// Hysteresis 1 
    /// </summary>
    public Ieq10EncodingU16bit Hysteresis_1
    {
      get
      {
        return hysteresis1;
      }

      internal set
      {
        hysteresis1 = value;
      }
    }
  
    /// <summary>
    /// Threshold 2 
    /// </summary>
    public Ieq10EncodingU16bit Threshold_2
    {
      get
      {
        return threshold2;
      }

      internal set
      {
        threshold2 = value;
      }
    }
  
    /// <summary>
    /// Hysteresis 2 
    /// </summary>
    public Ieq10EncodingU16bit Hysteresis_2
    {
      get
      {
        return hysteresis2;
      }

      internal set
      {
        hysteresis2 = value;
      }
    }
  
    /// <summary>
    /// Threshold 3 
    /// </summary>
    public Ieq10EncodingU16bit Threshold_3
    {
      get
      {
        return threshold3;
      }

      internal set
      {
        threshold3 = value;
      }
    }
  
    /// <summary>
    /// Hysteresis 3 
    /// </summary>
    public Ieq10EncodingU16bit Hysteresis_3
    {
      get
      {
        return hysteresis3;
      }

      internal set
      {
        hysteresis3 = value;
      }
    }
  
    /// <summary>
    /// ICMI 
    /// </summary>
    public UInt16 ICMI
    {
      get
      {
        return iCMI;
      }

      internal set
      {
        iCMI = value;
      }
    }
  
    /// <summary>
    /// RATSCCH_count
    /// </summary>
    public UInt16 RATSCCH_count
    {
      get
      {
        return rATSCCH_count;
      }

      internal set
      {
        rATSCCH_count = value;
      }
    }
  
    /// <summary>
    /// ICM
    /// </summary>
    public NokiaAmrMode16Bit ICM
    {
      get
      {
        return iCM;
      }

      internal set
      {
        iCM = value;
      }
    }
  
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      int modeSet1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      AmrModeSet1 = (NokiaAmrMode8Bit)modeSet1;
      int modeSet2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      AmrModeSet2 = (NokiaAmrMode8Bit)modeSet2;
      int modeSet3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      AmrModeSet3 = (NokiaAmrMode8Bit)modeSet3;
      int modeSet4 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      AmrModeSet4 = (NokiaAmrMode8Bit)modeSet4;
      Ieq10EncodingU16bit firstThreshold = new Ieq10EncodingU16bit();
      firstThreshold.Decode(frame, cursor, context);
      Threshold_1 = firstThreshold;
      Ieq10EncodingU16bit firstHysteresis = new Ieq10EncodingU16bit();
      firstHysteresis.Decode(frame, cursor, context);
      Hysteresis_1 = firstHysteresis;
      Ieq10EncodingU16bit secondThreshold = new Ieq10EncodingU16bit();
      secondThreshold.Decode(frame, cursor, context);
      Threshold_2 = secondThreshold;
      Ieq10EncodingU16bit secondHysteresis = new Ieq10EncodingU16bit();
      secondHysteresis.Decode(frame, cursor, context);
      Hysteresis_2 = secondHysteresis;
      Ieq10EncodingU16bit thirdThreshold = new Ieq10EncodingU16bit();
      thirdThreshold.Decode(frame, cursor, context);
      Threshold_3 = thirdThreshold;
      Ieq10EncodingU16bit thirdHysteresis = new Ieq10EncodingU16bit();
      thirdHysteresis.Decode(frame, cursor, context);
      Hysteresis_3 = thirdHysteresis;
      ICMI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      RATSCCH_count = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      int mode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
      ICM = (NokiaAmrMode16Bit)mode;
    }
  }
}
