using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
 [Serializable]
 [DisplayName("Enhanced Access Parameters")]
 [Message((MessageIdentity)25376)]
 [ParentMessage(32, typeof(Layer3PchMessage))]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
 public class PchEnhancedAccessParameters : Layer3PchMessage
 {
  private ReadOnlyCollection<NUM_MODE_SELECTION_ARRAYElement> m_nUM_MODE_SELECTION_ARRAY;
  private ReadOnlyCollection<NUM_MODE_PARM_REC_ARRAYElement> m_nUM_MODE_PARM_REC_ARRAY;
  private ushort @__PILOT_PN;
  private byte @__ACC_MSG_SEQ;
  private byte @__PSIST_PARMS_INCL;
  private TagINCL_PSIST_PARMS_INCL __OptionalINCL_PSIST_PARMS_INCL;
  private byte @__LAC_PARMS_LEN;
  private byte @__ACC_TMO;
  private byte @__RESERVED_1;
  private byte @__MAX_REQ_SEQ;
  private byte @__MAX_RSP_SEQ;
  private byte @__NUM_MODE_SELECTION_ENTRIES;
  private sbyte @__RLGAIN_COMMON_PILOT;
  private byte @__IC_THRESH;
  private byte @__IC_MAX;
  private byte @__NUM_MODE_PARM_REC;
  private byte @__BA_PARMS_LEN;
  private TagINCL_BA_PARMS_LEN __OptionalINCL_BA_PARMS_LEN;
  private byte @__RA_PARMS_LEN;
  private TagINCL_RA_PARMS_LEN __OptionalINCL_RA_PARMS_LEN;
  private byte @__ACCT_INCL;
  private TagINCL_ACCT_INCL __OptionalINCL_ACCT_INCL;
  private IeConditionalCrc30Bits @__CRC;
  protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
  {
   return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchEnhancedAccessParameters));
  }

  protected static Message CreateMessage(MessageIdentity identity, Frame data)
  {
   return new PchEnhancedAccessParameters(identity, data);
  }

  protected PchEnhancedAccessParameters(MessageIdentity identity, Frame data)
    : base(identity, data)
  {
  }

  public ushort PILOT_PN
  {
   get
   {
    return @__PILOT_PN;
   }
   internal set
   {
    @__PILOT_PN = value;
   }
  }

  public byte ACC_MSG_SEQ
  {
   get
   {
    return @__ACC_MSG_SEQ;
   }
   internal set
   {
    @__ACC_MSG_SEQ = value;
   }
  }

  public byte PSIST_PARMS_INCL
  {
   get
   {
    return @__PSIST_PARMS_INCL;
   }
   internal set
   {
    @__PSIST_PARMS_INCL = value;
   }
  }

  public TagINCL_PSIST_PARMS_INCL OptionalINCL_PSIST_PARMS_INCL
  {
   get
   {
    return __OptionalINCL_PSIST_PARMS_INCL;
   }
   internal set
   {
    __OptionalINCL_PSIST_PARMS_INCL = value;
   }
  }

  public byte LAC_PARMS_LEN
  {
   get
   {
    return @__LAC_PARMS_LEN;
   }
   internal set
   {
    @__LAC_PARMS_LEN = value;
   }
  }

  public byte ACC_TMO
  {
   get
   {
    return @__ACC_TMO;
   }
   internal set
   {
    @__ACC_TMO = value;
   }
  }

  public byte RESERVED_1
  {
   get
   {
    return @__RESERVED_1;
   }
   internal set
   {
    @__RESERVED_1 = value;
   }
  }

  public byte MAX_REQ_SEQ
  {
   get
   {
    return @__MAX_REQ_SEQ;
   }
   internal set
   {
    @__MAX_REQ_SEQ = value;
   }
  }

  public byte MAX_RSP_SEQ
  {
   get
   {
    return @__MAX_RSP_SEQ;
   }
   internal set
   {
    @__MAX_RSP_SEQ = value;
   }
  }

  public byte NUM_MODE_SELECTION_ENTRIES
  {
   get
   {
    return @__NUM_MODE_SELECTION_ENTRIES;
   }
   internal set
   {
    @__NUM_MODE_SELECTION_ENTRIES = value;
   }
  }

  public ReadOnlyCollection<NUM_MODE_SELECTION_ARRAYElement> NUM_MODE_SELECTION_ARRAY
  {
   get
   {
    if (m_nUM_MODE_SELECTION_ARRAY == null)
    {
     m_nUM_MODE_SELECTION_ARRAY = new ReadOnlyCollection<NUM_MODE_SELECTION_ARRAYElement>(new List<NUM_MODE_SELECTION_ARRAYElement>());
    }
    return m_nUM_MODE_SELECTION_ARRAY;
   }
   internal set
   {
    m_nUM_MODE_SELECTION_ARRAY = value;
   }
  }

  public sbyte RLGAIN_COMMON_PILOT
  {
   get
   {
    return @__RLGAIN_COMMON_PILOT;
   }
   internal set
   {
    @__RLGAIN_COMMON_PILOT = value;
   }
  }

  public byte IC_THRESH
  {
   get
   {
    return @__IC_THRESH;
   }
   internal set
   {
    @__IC_THRESH = value;
   }
  }

  public byte IC_MAX
  {
   get
   {
    return @__IC_MAX;
   }
   internal set
   {
    @__IC_MAX = value;
   }
  }

  public byte NUM_MODE_PARM_REC
  {
   get
   {
    return @__NUM_MODE_PARM_REC;
   }
   internal set
   {
    @__NUM_MODE_PARM_REC = value;
   }
  }

  public ReadOnlyCollection<NUM_MODE_PARM_REC_ARRAYElement> NUM_MODE_PARM_REC_ARRAY
  {
   get
   {
    if (m_nUM_MODE_PARM_REC_ARRAY == null)
    {
     m_nUM_MODE_PARM_REC_ARRAY = new ReadOnlyCollection<NUM_MODE_PARM_REC_ARRAYElement>(new List<NUM_MODE_PARM_REC_ARRAYElement>());
    }
    return m_nUM_MODE_PARM_REC_ARRAY;
   }
   internal set
   {
    m_nUM_MODE_PARM_REC_ARRAY = value;
   }
  }

  public byte BA_PARMS_LEN
  {
   get
   {
    return @__BA_PARMS_LEN;
   }
   internal set
   {
    @__BA_PARMS_LEN = value;
   }
  }

  public TagINCL_BA_PARMS_LEN OptionalINCL_BA_PARMS_LEN
  {
   get
   {
    return __OptionalINCL_BA_PARMS_LEN;
   }
   internal set
   {
    __OptionalINCL_BA_PARMS_LEN = value;
   }
  }

  public byte RA_PARMS_LEN
  {
   get
   {
    return @__RA_PARMS_LEN;
   }
   internal set
   {
    @__RA_PARMS_LEN = value;
   }
  }

  public TagINCL_RA_PARMS_LEN OptionalINCL_RA_PARMS_LEN
  {
   get
   {
    return __OptionalINCL_RA_PARMS_LEN;
   }
   internal set
   {
    __OptionalINCL_RA_PARMS_LEN = value;
   }
  }

  public byte ACCT_INCL
  {
   get
   {
    return @__ACCT_INCL;
   }
   internal set
   {
    @__ACCT_INCL = value;
   }
  }

  public TagINCL_ACCT_INCL OptionalINCL_ACCT_INCL
  {
   get
   {
    return __OptionalINCL_ACCT_INCL;
   }
   internal set
   {
    __OptionalINCL_ACCT_INCL = value;
   }
  }

  public IeConditionalCrc30Bits CRC
  {
   get
   {
    return @__CRC;
   }
   internal set
   {
    @__CRC = value;
   }
  }

  protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
  {
   base.DecodeMessage(frame, cursor, context);
   cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
   try
   {
    PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
    ACC_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    PSIST_PARMS_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (PSIST_PARMS_INCL == 1)
    {
     TagINCL_PSIST_PARMS_INCL optionalINCL_PSIST_PARMS_INCL = new TagINCL_PSIST_PARMS_INCL();
     optionalINCL_PSIST_PARMS_INCL.Decode(frame, cursor, context);
     OptionalINCL_PSIST_PARMS_INCL = optionalINCL_PSIST_PARMS_INCL;
    }

    LAC_PARMS_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    cursor.PushBitLimit(LAC_PARMS_LEN * 8 - 4);
    try
    {
     ACC_TMO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
     RESERVED_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     MAX_REQ_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     MAX_RSP_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    }
    finally
    {
     cursor.PopBitLimit();
    }
    NUM_MODE_SELECTION_ENTRIES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    List<NUM_MODE_SELECTION_ARRAYElement> list = new List<NUM_MODE_SELECTION_ARRAYElement>((NUM_MODE_SELECTION_ENTRIES + 1 > 9) ? 9 : (NUM_MODE_SELECTION_ENTRIES + 1));
    for (int i = 0; i < 9 && i < NUM_MODE_SELECTION_ENTRIES + 1; i++)
    {
     NUM_MODE_SELECTION_ARRAYElement nUM_MODE_SELECTION_ARRAYElement = new NUM_MODE_SELECTION_ARRAYElement();
     nUM_MODE_SELECTION_ARRAYElement.Decode(frame, cursor, context);
     list.Add(nUM_MODE_SELECTION_ARRAYElement);
    }
    NUM_MODE_SELECTION_ARRAY = new ReadOnlyCollection<NUM_MODE_SELECTION_ARRAYElement>(list);
    RLGAIN_COMMON_PILOT = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
    IC_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    IC_MAX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    NUM_MODE_PARM_REC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    List<NUM_MODE_PARM_REC_ARRAYElement> list2 = new List<NUM_MODE_PARM_REC_ARRAYElement>((NUM_MODE_PARM_REC + 1 > 9) ? 9 : (NUM_MODE_PARM_REC + 1));
    for (int j = 0; j < 9 && j < NUM_MODE_PARM_REC + 1; j++)
    {
     NUM_MODE_PARM_REC_ARRAYElement nUM_MODE_PARM_REC_ARRAYElement = new NUM_MODE_PARM_REC_ARRAYElement();
     nUM_MODE_PARM_REC_ARRAYElement.Decode(frame, cursor, context);
     list2.Add(nUM_MODE_PARM_REC_ARRAYElement);
    }
    NUM_MODE_PARM_REC_ARRAY = new ReadOnlyCollection<NUM_MODE_PARM_REC_ARRAYElement>(list2);
    BA_PARMS_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    cursor.PushBitLimit(BA_PARMS_LEN * 8);
    try
    {
     if (BA_PARMS_LEN != 0)
     {
      TagINCL_BA_PARMS_LEN optionalINCL_BA_PARMS_LEN = new TagINCL_BA_PARMS_LEN();
      optionalINCL_BA_PARMS_LEN.Decode(frame, cursor, context);
      OptionalINCL_BA_PARMS_LEN = optionalINCL_BA_PARMS_LEN;
     }
    }
    finally
    {
     cursor.PopBitLimit();
    }
    RA_PARMS_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    cursor.PushBitLimit(RA_PARMS_LEN * 8);
    try
    {
     if (RA_PARMS_LEN != 0)
     {
      TagINCL_RA_PARMS_LEN optionalINCL_RA_PARMS_LEN = new TagINCL_RA_PARMS_LEN();
      optionalINCL_RA_PARMS_LEN.Decode(frame, cursor, context);
      OptionalINCL_RA_PARMS_LEN = optionalINCL_RA_PARMS_LEN;
     }
    }
    finally
    {
     cursor.PopBitLimit();
    }
    ACCT_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (ACCT_INCL == 1)
    {
     TagINCL_ACCT_INCL optionalINCL_ACCT_INCL = new TagINCL_ACCT_INCL();
     optionalINCL_ACCT_INCL.Decode(frame, cursor, context);
     OptionalINCL_ACCT_INCL = optionalINCL_ACCT_INCL;
    }
   }
   finally
   {
    cursor.PopBitLimit();
   }
   IeConditionalCrc30Bits ieConditionalCrc30Bits = new IeConditionalCrc30Bits();
   ieConditionalCrc30Bits.Decode(frame, cursor, context);
   CRC = ieConditionalCrc30Bits;
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class TagINCL_PSIST_PARMS_INCL
  {
   private byte @__PSIST_PARMS_LEN;
   private byte @__PSIST_0_9_EACH;
   private byte @__PSIST_10_EACH;
   private byte @__PSIST_11_EACH;
   private byte @__PSIST_12_EACH;
   private byte @__PSIST_13_EACH;
   private byte @__PSIST_14_EACH;
   private byte @__PSIST_15_EACH;
   private byte @__PSIST_EMG;
   private byte @__MSG_PSIST_EACH;
   private byte @__REG_PSIST_EACH;

   public byte PSIST_PARMS_LEN
   {
    get
    {
     return @__PSIST_PARMS_LEN;
    }
    internal set
    {
     @__PSIST_PARMS_LEN = value;
    }
   }

   public byte PSIST_0_9_EACH
   {
    get
    {
     return @__PSIST_0_9_EACH;
    }
    internal set
    {
     @__PSIST_0_9_EACH = value;
    }
   }

   public byte PSIST_10_EACH
   {
    get
    {
     return @__PSIST_10_EACH;
    }
    internal set
    {
     @__PSIST_10_EACH = value;
    }
   }

   public byte PSIST_11_EACH
   {
    get
    {
     return @__PSIST_11_EACH;
    }
    internal set
    {
     @__PSIST_11_EACH = value;
    }
   }

   public byte PSIST_12_EACH
   {
    get
    {
     return @__PSIST_12_EACH;
    }
    internal set
    {
     @__PSIST_12_EACH = value;
    }
   }

   public byte PSIST_13_EACH
   {
    get
    {
     return @__PSIST_13_EACH;
    }
    internal set
    {
     @__PSIST_13_EACH = value;
    }
   }

   public byte PSIST_14_EACH
   {
    get
    {
     return @__PSIST_14_EACH;
    }
    internal set
    {
     @__PSIST_14_EACH = value;
    }
   }

   public byte PSIST_15_EACH
   {
    get
    {
     return @__PSIST_15_EACH;
    }
    internal set
    {
     @__PSIST_15_EACH = value;
    }
   }

   public byte PSIST_EMG
   {
    get
    {
     return @__PSIST_EMG;
    }
    internal set
    {
     @__PSIST_EMG = value;
    }
   }

   public byte MSG_PSIST_EACH
   {
    get
    {
     return @__MSG_PSIST_EACH;
    }
    internal set
    {
     @__MSG_PSIST_EACH = value;
    }
   }

   public byte REG_PSIST_EACH
   {
    get
    {
     return @__REG_PSIST_EACH;
    }
    internal set
    {
     @__REG_PSIST_EACH = value;
    }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
    PSIST_PARMS_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    cursor.PushBitLimit(PSIST_PARMS_LEN * 8);
    try
    {
     PSIST_0_9_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
     PSIST_10_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     PSIST_11_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     PSIST_12_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     PSIST_13_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     PSIST_14_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     PSIST_15_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     PSIST_EMG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     MSG_PSIST_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     REG_PSIST_EACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    }
    finally
    {
     cursor.PopBitLimit();
    }
   }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class NUM_MODE_SELECTION_ARRAYElement
  {
   private byte @__ACCESS_MODE;
   private ushort @__ACCESS_MODE_MIN_DURATION;
   private ushort @__ACCESS_MODE_MAX_DURATION;

   public byte ACCESS_MODE
   {
    get
    {
     return @__ACCESS_MODE;
    }
    internal set
    {
     @__ACCESS_MODE = value;
    }
   }

   public ushort ACCESS_MODE_MIN_DURATION
   {
    get
    {
     return @__ACCESS_MODE_MIN_DURATION;
    }
    internal set
    {
     @__ACCESS_MODE_MIN_DURATION = value;
    }
   }

   public ushort ACCESS_MODE_MAX_DURATION
   {
    get
    {
     return @__ACCESS_MODE_MAX_DURATION;
    }
    internal set
    {
     @__ACCESS_MODE_MAX_DURATION = value;
    }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
    ACCESS_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    ACCESS_MODE_MIN_DURATION = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
    ACCESS_MODE_MAX_DURATION = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
   }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class NUM_MODE_PARM_REC_ARRAYElement
  {
   private byte @__EACH_PARM_REC_LEN;
   private byte @__APPLICABLE_MODES;
   private sbyte @__EACH_NOM_PWR;
   private sbyte @__EACH_INIT_PWR;
   private byte @__EACH_PWR_STEP;
   private byte @__EACH_NUM_STEP;
   private byte @__EACH_PREAMBLE_ENABLED;
   private byte @__EACH_PREAMBLE_NUM_FRAC;
   private byte @__EACH_PREAMBLE_FRAC_DURATION;
   private byte @__EACH_PREAMBLE_OFF_DURATION;
   private byte @__EACH_PREAMBLE_ADD_DURATION;
   private byte @__EACH_ACCESS_THRESHRESERVED;
   private byte @__EACH_PROBE_BKOFF;
   private byte @__EACH_BKOFF;
   private byte @__EACH_SLOT;
   private byte @__EACH_SLOT_OFFSET1;
   private byte @__EACH_SLOT_OFFSET2;

   public byte EACH_PARM_REC_LEN
   {
    get
    {
     return @__EACH_PARM_REC_LEN;
    }
    internal set
    {
     @__EACH_PARM_REC_LEN = value;
    }
   }

   public byte APPLICABLE_MODES
   {
    get
    {
     return @__APPLICABLE_MODES;
    }
    internal set
    {
     @__APPLICABLE_MODES = value;
    }
   }

   public sbyte EACH_NOM_PWR
   {
    get
    {
     return @__EACH_NOM_PWR;
    }
    internal set
    {
     @__EACH_NOM_PWR = value;
    }
   }

   public sbyte EACH_INIT_PWR
   {
    get
    {
     return @__EACH_INIT_PWR;
    }
    internal set
    {
     @__EACH_INIT_PWR = value;
    }
   }

   public byte EACH_PWR_STEP
   {
    get
    {
     return @__EACH_PWR_STEP;
    }
    internal set
    {
     @__EACH_PWR_STEP = value;
    }
   }

   public byte EACH_NUM_STEP
   {
    get
    {
     return @__EACH_NUM_STEP;
    }
    internal set
    {
     @__EACH_NUM_STEP = value;
    }
   }

   public byte EACH_PREAMBLE_ENABLED
   {
    get
    {
     return @__EACH_PREAMBLE_ENABLED;
    }
    internal set
    {
     @__EACH_PREAMBLE_ENABLED = value;
    }
   }

   public byte EACH_PREAMBLE_NUM_FRAC
   {
    get
    {
     return @__EACH_PREAMBLE_NUM_FRAC;
    }
    internal set
    {
     @__EACH_PREAMBLE_NUM_FRAC = value;
    }
   }

   public byte EACH_PREAMBLE_FRAC_DURATION
   {
    get
    {
     return @__EACH_PREAMBLE_FRAC_DURATION;
    }
    internal set
    {
     @__EACH_PREAMBLE_FRAC_DURATION = value;
    }
   }

   public byte EACH_PREAMBLE_OFF_DURATION
   {
    get
    {
     return @__EACH_PREAMBLE_OFF_DURATION;
    }
    internal set
    {
     @__EACH_PREAMBLE_OFF_DURATION = value;
    }
   }

   public byte EACH_PREAMBLE_ADD_DURATION
   {
    get
    {
     return @__EACH_PREAMBLE_ADD_DURATION;
    }
    internal set
    {
     @__EACH_PREAMBLE_ADD_DURATION = value;
    }
   }

   public byte EACH_ACCESS_THRESHRESERVED
   {
    get
    {
     return @__EACH_ACCESS_THRESHRESERVED;
    }
    internal set
    {
     @__EACH_ACCESS_THRESHRESERVED = value;
    }
   }

   public byte EACH_PROBE_BKOFF
   {
    get
    {
     return @__EACH_PROBE_BKOFF;
    }
    internal set
    {
     @__EACH_PROBE_BKOFF = value;
    }
   }

   public byte EACH_BKOFF
   {
    get
    {
     return @__EACH_BKOFF;
    }
    internal set
    {
     @__EACH_BKOFF = value;
    }
   }

   public byte EACH_SLOT
   {
    get
    {
     return @__EACH_SLOT;
    }
    internal set
    {
     @__EACH_SLOT = value;
    }
   }

   public byte EACH_SLOT_OFFSET1
   {
    get
    {
     return @__EACH_SLOT_OFFSET1;
    }
    internal set
    {
     @__EACH_SLOT_OFFSET1 = value;
    }
   }

   public byte EACH_SLOT_OFFSET2
   {
    get
    {
     return @__EACH_SLOT_OFFSET2;
    }
    internal set
    {
     @__EACH_SLOT_OFFSET2 = value;
    }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
    EACH_PARM_REC_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    cursor.PushBitLimit(EACH_PARM_REC_LEN * 8 - 4);
    try
    {
     APPLICABLE_MODES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     EACH_NOM_PWR = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 5);
     EACH_INIT_PWR = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 5);
     EACH_PWR_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     EACH_NUM_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_PREAMBLE_ENABLED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
     EACH_PREAMBLE_NUM_FRAC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_PREAMBLE_FRAC_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_PREAMBLE_OFF_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_PREAMBLE_ADD_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_ACCESS_THRESHRESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
     EACH_PROBE_BKOFF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_BKOFF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     EACH_SLOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
     EACH_SLOT_OFFSET1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
     EACH_SLOT_OFFSET2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    }
    finally
    {
     cursor.PopBitLimit();
    }
   }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class TagINCL_BA_PARMS_LEN
  {
   private byte @__NUM_EACH_BA;
   private byte @__EACH_BA_RATES_SUPPORTED;

   public byte NUM_EACH_BA
   {
    get
    {
     return @__NUM_EACH_BA;
    }
    internal set
    {
     @__NUM_EACH_BA = value;
    }
   }

   public byte EACH_BA_RATES_SUPPORTED
   {
    get
    {
     return @__EACH_BA_RATES_SUPPORTED;
    }
    internal set
    {
     @__EACH_BA_RATES_SUPPORTED = value;
    }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
    NUM_EACH_BA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    EACH_BA_RATES_SUPPORTED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
   }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class TagINCL_RA_PARMS_LEN
  {
   private ReadOnlyCollection<byte> m_nUM_CACH_ARRAY;
   private ReadOnlyCollection<byte> m_cPCCH_CODE_CHAN_ARRAY;
   private byte @__NUM_EACH_RA;
   private byte @__NUM_CACH;
   private byte @__CACH_CODE_RATE;
   private byte @__NUM_RCCCH;
   private byte @__RCCCH_RATES_SUPPORTED;
   private byte @__RCCCH_PREAMBLE_ENABLED;
   private TagINCL_RCCCH_PREAMBLE_ENABLED __OptionalINCL_RCCCH_PREAMBLE_ENABLED;
   private byte @__RCCCH_SLOT;
   private byte @__RCCCH_SLOT_OFFSET1;
   private byte @__RCCCH_SLOT_OFFSET2;
   private sbyte @__RCCCH_NOM_PWR;
   private sbyte @__RCCCH_INIT_PWR;
   private byte @__RA_PC_DELAY;
   private byte @__EACAM_CACH_DELAY;
   private byte @__RCCCH_HO_SUPPORTED;
   private byte @__RCCCH_HO_THRESH;
   private TagINCL_RCCCH_HO_SUPPORTED __OptionalINCL_RCCCH_HO_SUPPORTED;
   private byte @__NUM_CPCCH;
   private byte @__CPCCH_RATE;
   private byte @__NUM_PCSCH_RA;

   public byte NUM_EACH_RA
   {
    get
    {
     return @__NUM_EACH_RA;
    }
    internal set
    {
     @__NUM_EACH_RA = value;
    }
   }

   public byte NUM_CACH
   {
    get
    {
     return @__NUM_CACH;
    }
    internal set
    {
     @__NUM_CACH = value;
    }
   }

   public byte CACH_CODE_RATE
   {
    get
    {
     return @__CACH_CODE_RATE;
    }
    internal set
    {
     @__CACH_CODE_RATE = value;
    }
   }

   public ReadOnlyCollection<byte> NUM_CACH_ARRAY
   {
    get
    {
     if (m_nUM_CACH_ARRAY == null)
     {
      m_nUM_CACH_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
     }
     return m_nUM_CACH_ARRAY;
    }
    internal set
    {
     m_nUM_CACH_ARRAY = value;
    }
   }

   public byte NUM_RCCCH
   {
    get
    {
     return @__NUM_RCCCH;
    }
    internal set
    {
     @__NUM_RCCCH = value;
    }
   }

   public byte RCCCH_RATES_SUPPORTED
   {
    get
    {
     return @__RCCCH_RATES_SUPPORTED;
    }
    internal set
    {
     @__RCCCH_RATES_SUPPORTED = value;
    }
   }

   public byte RCCCH_PREAMBLE_ENABLED
   {
    get
    {
     return @__RCCCH_PREAMBLE_ENABLED;
    }
    internal set
    {
     @__RCCCH_PREAMBLE_ENABLED = value;
    }
   }

   public TagINCL_RCCCH_PREAMBLE_ENABLED OptionalINCL_RCCCH_PREAMBLE_ENABLED
   {
    get
    {
     return __OptionalINCL_RCCCH_PREAMBLE_ENABLED;
    }
    internal set
    {
     __OptionalINCL_RCCCH_PREAMBLE_ENABLED = value;
    }
   }

   public byte RCCCH_SLOT
   {
    get
    {
     return @__RCCCH_SLOT;
    }
    internal set
    {
     @__RCCCH_SLOT = value;
    }
   }

   public byte RCCCH_SLOT_OFFSET1
   {
    get
    {
     return @__RCCCH_SLOT_OFFSET1;
    }
    internal set
    {
     @__RCCCH_SLOT_OFFSET1 = value;
    }
   }

   public byte RCCCH_SLOT_OFFSET2
   {
    get
    {
     return @__RCCCH_SLOT_OFFSET2;
    }
    internal set
    {
     @__RCCCH_SLOT_OFFSET2 = value;
    }
   }

   public sbyte RCCCH_NOM_PWR
   {
    get
    {
     return @__RCCCH_NOM_PWR;
    }
    internal set
    {
     @__RCCCH_NOM_PWR = value;
    }
   }

   public sbyte RCCCH_INIT_PWR
   {
    get
    {
     return @__RCCCH_INIT_PWR;
    }
    internal set
    {
     @__RCCCH_INIT_PWR = value;
    }
   }

   public byte RA_PC_DELAY
   {
    get
    {
     return @__RA_PC_DELAY;
    }
    internal set
    {
     @__RA_PC_DELAY = value;
    }
   }

   public byte EACAM_CACH_DELAY
   {
    get
    {
     return @__EACAM_CACH_DELAY;
    }
    internal set
    {
     @__EACAM_CACH_DELAY = value;
    }
   }

   public byte RCCCH_HO_SUPPORTED
   {
    get
    {
     return @__RCCCH_HO_SUPPORTED;
    }
    internal set
    {
     @__RCCCH_HO_SUPPORTED = value;
    }
   }

   public byte RCCCH_HO_THRESH
   {
    get
    {
     return @__RCCCH_HO_THRESH;
    }
    internal set
    {
     @__RCCCH_HO_THRESH = value;
    }
   }

   public TagINCL_RCCCH_HO_SUPPORTED OptionalINCL_RCCCH_HO_SUPPORTED
   {
    get
    {
     return __OptionalINCL_RCCCH_HO_SUPPORTED;
    }
    internal set
    {
     __OptionalINCL_RCCCH_HO_SUPPORTED = value;
    }
   }

   public byte NUM_CPCCH
   {
    get
    {
     return @__NUM_CPCCH;
    }
    internal set
    {
     @__NUM_CPCCH = value;
    }
   }

   public byte CPCCH_RATE
   {
    get
    {
     return @__CPCCH_RATE;
    }
    internal set
    {
     @__CPCCH_RATE = value;
    }
   }

   public ReadOnlyCollection<byte> CPCCH_CODE_CHAN_ARRAY
   {
    get
    {
     if (m_cPCCH_CODE_CHAN_ARRAY == null)
     {
      m_cPCCH_CODE_CHAN_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
     }
     return m_cPCCH_CODE_CHAN_ARRAY;
    }
    internal set
    {
     m_cPCCH_CODE_CHAN_ARRAY = value;
    }
   }

   public byte NUM_PCSCH_RA
   {
    get
    {
     return @__NUM_PCSCH_RA;
    }
    internal set
    {
     @__NUM_PCSCH_RA = value;
    }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
    NUM_EACH_RA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    NUM_CACH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    CACH_CODE_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    List<byte> list = new List<byte>((NUM_CACH + 1 > 9) ? 9 : (NUM_CACH + 1));
    for (int i = 0; i < 9 && i < NUM_CACH + 1; i++)
    {
     list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
    }
    NUM_CACH_ARRAY = new ReadOnlyCollection<byte>(list);
    NUM_RCCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    RCCCH_RATES_SUPPORTED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    RCCCH_PREAMBLE_ENABLED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (RCCCH_PREAMBLE_ENABLED == 1)
    {
     TagINCL_RCCCH_PREAMBLE_ENABLED tagINCL_RCCCH_PREAMBLE_ENABLED = new TagINCL_RCCCH_PREAMBLE_ENABLED();
     tagINCL_RCCCH_PREAMBLE_ENABLED.Decode(frame, cursor, context);
     OptionalINCL_RCCCH_PREAMBLE_ENABLED = tagINCL_RCCCH_PREAMBLE_ENABLED;
    }
    RCCCH_SLOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    RCCCH_SLOT_OFFSET1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    RCCCH_SLOT_OFFSET2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    RCCCH_NOM_PWR = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 5);
    RCCCH_INIT_PWR = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 5);
    RA_PC_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    EACAM_CACH_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    RCCCH_HO_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    RCCCH_HO_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    if (RCCCH_HO_SUPPORTED == 1)
    {
     TagINCL_RCCCH_HO_SUPPORTED tagINCL_RCCCH_HO_SUPPORTED = new TagINCL_RCCCH_HO_SUPPORTED();
     tagINCL_RCCCH_HO_SUPPORTED.Decode(frame, cursor, context);
     OptionalINCL_RCCCH_HO_SUPPORTED = tagINCL_RCCCH_HO_SUPPORTED;
    }
    NUM_CPCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    CPCCH_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    List<byte> list2 = new List<byte>((NUM_CPCCH + 1 > 5) ? 5 : (NUM_CPCCH + 1));
    for (int j = 0; j < 5 && j < NUM_CPCCH + 1; j++)
    {
     list2.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
    }
    CPCCH_CODE_CHAN_ARRAY = new ReadOnlyCollection<byte>(list2);
    NUM_PCSCH_RA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagINCL_RCCCH_PREAMBLE_ENABLED
   {
    private byte @__RCCCH_PREAMBLE_NUM_FRAC;
    private byte @__RCCCH_PREAMBLE_FRAC_DURATION;
    private byte @__RCCCH_PREAMBLE_OFF_DURATION;
    private byte @__RCCCH_PREAMBLE_ADD_DURATION;

    public byte RCCCH_PREAMBLE_NUM_FRAC
    {
     get
     {
      return @__RCCCH_PREAMBLE_NUM_FRAC;
     }
     internal set
     {
      @__RCCCH_PREAMBLE_NUM_FRAC = value;
     }
    }

    public byte RCCCH_PREAMBLE_FRAC_DURATION
    {
     get
     {
      return @__RCCCH_PREAMBLE_FRAC_DURATION;
     }
     internal set
     {
      @__RCCCH_PREAMBLE_FRAC_DURATION = value;
     }
    }

    public byte RCCCH_PREAMBLE_OFF_DURATION
    {
     get
     {
      return @__RCCCH_PREAMBLE_OFF_DURATION;
     }
     internal set
     {
      @__RCCCH_PREAMBLE_OFF_DURATION = value;
     }
    }

    public byte RCCCH_PREAMBLE_ADD_DURATION
    {
     get
     {
      return @__RCCCH_PREAMBLE_ADD_DURATION;
     }
     internal set
     {
      @__RCCCH_PREAMBLE_ADD_DURATION = value;
     }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
     RCCCH_PREAMBLE_NUM_FRAC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     RCCCH_PREAMBLE_FRAC_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     RCCCH_PREAMBLE_OFF_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     RCCCH_PREAMBLE_ADD_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagINCL_RCCCH_HO_SUPPORTED
   {
    private byte @__EACAM_PCCAM_DELAY;

    public byte EACAM_PCCAM_DELAY
    {
     get
     {
      return @__EACAM_PCCAM_DELAY;
     }
     internal set
     {
      @__EACAM_PCCAM_DELAY = value;
     }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
     EACAM_PCCAM_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    }
   }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class TagINCL_ACCT_INCL
  {
   private byte @__ACCT_INCL_EMG;
   private byte @__ACCT_AOC_BITMAP_INCL;
   private byte @__ACCT_SO_INCL;
   private TagINCL_ACCT_SO_INCL __OptionalINCL_ACCT_SO_INCL;
   private byte @__ACCT_SO_GRP_INCL;
   private TagINCL_ACCT_SO_GRP_INCL __OptionalINCL_ACCT_SO_GRP_INCL;

   public byte ACCT_INCL_EMG
   {
    get
    {
     return @__ACCT_INCL_EMG;
    }
    internal set
    {
     @__ACCT_INCL_EMG = value;
    }
   }

   public byte ACCT_AOC_BITMAP_INCL
   {
    get
    {
     return @__ACCT_AOC_BITMAP_INCL;
    }
    internal set
    {
     @__ACCT_AOC_BITMAP_INCL = value;
    }
   }

   public byte ACCT_SO_INCL
   {
    get
    {
     return @__ACCT_SO_INCL;
    }
    internal set
    {
     @__ACCT_SO_INCL = value;
    }
   }

   public TagINCL_ACCT_SO_INCL OptionalINCL_ACCT_SO_INCL
   {
    get
    {
     return __OptionalINCL_ACCT_SO_INCL;
    }
    internal set
    {
     __OptionalINCL_ACCT_SO_INCL = value;
    }
   }

   public byte ACCT_SO_GRP_INCL
   {
    get
    {
     return @__ACCT_SO_GRP_INCL;
    }
    internal set
    {
     @__ACCT_SO_GRP_INCL = value;
    }
   }

   public TagINCL_ACCT_SO_GRP_INCL OptionalINCL_ACCT_SO_GRP_INCL
   {
    get
    {
     return __OptionalINCL_ACCT_SO_GRP_INCL;
    }
    internal set
    {
     __OptionalINCL_ACCT_SO_GRP_INCL = value;
    }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
   {
    ACCT_INCL_EMG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    ACCT_AOC_BITMAP_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    ACCT_SO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (ACCT_SO_INCL == 1)
    {
     TagINCL_ACCT_SO_INCL tagINCL_ACCT_SO_INCL = new TagINCL_ACCT_SO_INCL();
     tagINCL_ACCT_SO_INCL.Decode(frame, cursor, context, ACCT_AOC_BITMAP_INCL);
     OptionalINCL_ACCT_SO_INCL = tagINCL_ACCT_SO_INCL;
    }
    ACCT_SO_GRP_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if (ACCT_SO_GRP_INCL == 1)
    {
     TagINCL_ACCT_SO_GRP_INCL tagINCL_ACCT_SO_GRP_INCL = new TagINCL_ACCT_SO_GRP_INCL();
     tagINCL_ACCT_SO_GRP_INCL.Decode(frame, cursor, context, ACCT_AOC_BITMAP_INCL);
     OptionalINCL_ACCT_SO_GRP_INCL = tagINCL_ACCT_SO_GRP_INCL;
    }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagINCL_ACCT_SO_INCL
   {
    private ReadOnlyCollection<NUM_ACCT_SO_ARRAYElement> m_nUM_ACCT_SO_ARRAY;
    private byte @__NUM_ACCT_SO;

    public byte NUM_ACCT_SO
    {
     get
     {
      return @__NUM_ACCT_SO;
     }
     internal set
     {
      @__NUM_ACCT_SO = value;
     }
    }

    public ReadOnlyCollection<NUM_ACCT_SO_ARRAYElement> NUM_ACCT_SO_ARRAY
    {
     get
     {
      if (m_nUM_ACCT_SO_ARRAY == null)
      {
       m_nUM_ACCT_SO_ARRAY = new ReadOnlyCollection<NUM_ACCT_SO_ARRAYElement>(new List<NUM_ACCT_SO_ARRAYElement>());
      }
      return m_nUM_ACCT_SO_ARRAY;
     }
     internal set
     {
      m_nUM_ACCT_SO_ARRAY = value;
     }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ACCT_AOC_BITMAP_INCL)
    {
     NUM_ACCT_SO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     List<NUM_ACCT_SO_ARRAYElement> list = new List<NUM_ACCT_SO_ARRAYElement>((NUM_ACCT_SO + 1 > 17) ? 17 : (NUM_ACCT_SO + 1));
     for (int i = 0; i < 17 && i < NUM_ACCT_SO + 1; i++)
     {
      NUM_ACCT_SO_ARRAYElement nUM_ACCT_SO_ARRAYElement = new NUM_ACCT_SO_ARRAYElement();
      nUM_ACCT_SO_ARRAYElement.Decode(frame, cursor, context, ACCT_AOC_BITMAP_INCL);
      list.Add(nUM_ACCT_SO_ARRAYElement);
     }
     NUM_ACCT_SO_ARRAY = new ReadOnlyCollection<NUM_ACCT_SO_ARRAYElement>(list);
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NUM_ACCT_SO_ARRAYElement
    {
     private TagINCL_ACCT_AOC_BITMAP_INCL __OptionalINCL_ACCT_AOC_BITMAP_INCL;
     private ushort @__ACCT_SO;

     public TagINCL_ACCT_AOC_BITMAP_INCL OptionalINCL_ACCT_AOC_BITMAP_INCL
     {
      get
      {
       return __OptionalINCL_ACCT_AOC_BITMAP_INCL;
      }
      internal set
      {
       __OptionalINCL_ACCT_AOC_BITMAP_INCL = value;
      }
     }

     public ushort ACCT_SO
     {
      get
      {
       return @__ACCT_SO;
      }
      internal set
      {
       @__ACCT_SO = value;
      }
     }

     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ACCT_AOC_BITMAP_INCL)
     {
      if (ACCT_AOC_BITMAP_INCL == 1)
      {
       TagINCL_ACCT_AOC_BITMAP_INCL tagINCL_ACCT_AOC_BITMAP_INCL = new TagINCL_ACCT_AOC_BITMAP_INCL();
       tagINCL_ACCT_AOC_BITMAP_INCL.Decode(frame, cursor, context);
       OptionalINCL_ACCT_AOC_BITMAP_INCL = tagINCL_ACCT_AOC_BITMAP_INCL;
      }
      ACCT_SO = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
     }

     [Serializable]
     [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
     public class TagINCL_ACCT_AOC_BITMAP_INCL
     {
      private byte @__ACCT_AOC_BITMAP1;

      public byte ACCT_AOC_BITMAP1
      {
       get
       {
        return @__ACCT_AOC_BITMAP1;
       }
       internal set
       {
        @__ACCT_AOC_BITMAP1 = value;
       }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
       ACCT_AOC_BITMAP1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      }
     }
    }
   }

   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagINCL_ACCT_SO_GRP_INCL
   {
    private ReadOnlyCollection<NUM_ACCT_SO_GRP_ARRAYElement> m_nUM_ACCT_SO_GRP_ARRAY;
    private byte @__NUM_ACCT_SO_GRP;

    public byte NUM_ACCT_SO_GRP
    {
     get
     {
      return @__NUM_ACCT_SO_GRP;
     }
     internal set
     {
      @__NUM_ACCT_SO_GRP = value;
     }
    }

    public ReadOnlyCollection<NUM_ACCT_SO_GRP_ARRAYElement> NUM_ACCT_SO_GRP_ARRAY
    {
     get
     {
      if (m_nUM_ACCT_SO_GRP_ARRAY == null)
      {
       m_nUM_ACCT_SO_GRP_ARRAY = new ReadOnlyCollection<NUM_ACCT_SO_GRP_ARRAYElement>(new List<NUM_ACCT_SO_GRP_ARRAYElement>());
      }
      return m_nUM_ACCT_SO_GRP_ARRAY;
     }
     internal set
     {
      m_nUM_ACCT_SO_GRP_ARRAY = value;
     }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ACCT_AOC_BITMAP_INCL)
    {
     NUM_ACCT_SO_GRP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
     List<NUM_ACCT_SO_GRP_ARRAYElement> list = new List<NUM_ACCT_SO_GRP_ARRAYElement>((NUM_ACCT_SO_GRP + 1 > 9) ? 9 : (NUM_ACCT_SO_GRP + 1));
     for (int i = 0; i < 9 && i < NUM_ACCT_SO_GRP + 1; i++)
     {
      NUM_ACCT_SO_GRP_ARRAYElement nUM_ACCT_SO_GRP_ARRAYElement = new NUM_ACCT_SO_GRP_ARRAYElement();
      nUM_ACCT_SO_GRP_ARRAYElement.Decode(frame, cursor, context, ACCT_AOC_BITMAP_INCL);
      list.Add(nUM_ACCT_SO_GRP_ARRAYElement);
     }
     NUM_ACCT_SO_GRP_ARRAY = new ReadOnlyCollection<NUM_ACCT_SO_GRP_ARRAYElement>(list);
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NUM_ACCT_SO_GRP_ARRAYElement
    {
     private TagINCL_ACCT_AOC_BITMAP_INCL __OptionalINCL_ACCT_AOC_BITMAP_INCL;
     private byte @__ACCT_SO_GRP;

     public TagINCL_ACCT_AOC_BITMAP_INCL OptionalINCL_ACCT_AOC_BITMAP_INCL
     {
      get
      {
       return __OptionalINCL_ACCT_AOC_BITMAP_INCL;
      }
      internal set
      {
       __OptionalINCL_ACCT_AOC_BITMAP_INCL = value;
      }
     }

     public byte ACCT_SO_GRP
     {
      get
      {
       return @__ACCT_SO_GRP;
      }
      internal set
      {
       @__ACCT_SO_GRP = value;
      }
     }

     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ACCT_AOC_BITMAP_INCL)
     {
      if (ACCT_AOC_BITMAP_INCL == 1)
      {
       TagINCL_ACCT_AOC_BITMAP_INCL tagINCL_ACCT_AOC_BITMAP_INCL = new TagINCL_ACCT_AOC_BITMAP_INCL();
       tagINCL_ACCT_AOC_BITMAP_INCL.Decode(frame, cursor, context);
       OptionalINCL_ACCT_AOC_BITMAP_INCL = tagINCL_ACCT_AOC_BITMAP_INCL;
      }
      ACCT_SO_GRP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
     }

     [Serializable]
     [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
     public class TagINCL_ACCT_AOC_BITMAP_INCL
     {
      private byte @__ACCT_AOC_BITMAP2;

      public byte ACCT_AOC_BITMAP2
      {
       get
       {
        return @__ACCT_AOC_BITMAP2;
       }
       internal set
       {
        @__ACCT_AOC_BITMAP2 = value;
       }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
       ACCT_AOC_BITMAP2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      }
     }
    }
   }
  }
 }
}
