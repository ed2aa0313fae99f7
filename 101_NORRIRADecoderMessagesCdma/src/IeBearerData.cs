using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
 [Serializable]
 [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
 public class IeBearerData {
 
  private System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> m_contents;
  public System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement> Contents {
   get {
    if ((m_contents == null)) m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new System.Collections.Generic.List<ContentsElement>());
    return m_contents;
   }
   internal set {
    m_contents = value;
   }
  }
  
  #region Decode Method
  
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
   System.Collections.Generic.List<ContentsElement> contents = new System.Collections.Generic.List<ContentsElement>(128);
   for (int i = 0; ((i < 128) 
    && (cursor.BitsLeft >= ((sizeof(byte) + sizeof(byte)) * 8))); i = (i + 1)) {
    int index = cursor.BitPosition;
    try {
     ContentsElement element = new ContentsElement();
     element.Decode(frame, cursor, context);
     contents.Add(element);
    }
    catch (System.InvalidOperationException) {
     cursor.BitPosition = index;
     break;
    }
   }
   Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(contents);
  }
  
  #endregion
  
  #region Subparameters (for ContentsElement)
  
  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class ContentsElement {
   
   private byte m_sUBPARAMETER_ID;
   public byte SUBPARAMETER_ID {
    get {
     return m_sUBPARAMETER_ID;
    }
    internal set {
     m_sUBPARAMETER_ID = value;
    }
   }
   
   private byte m_sUBPARAM_LEN;
   public byte SUBPARAM_LEN {
    get {
     return m_sUBPARAM_LEN;
    }
    internal set {
     m_sUBPARAM_LEN = value;
    }
   }
   
   #region OptionalElement
   
   private TagMessageIdentifier m_optionalMessageIdentifier;
   public TagMessageIdentifier OptionalMessageIdentifier {
    get {
     return m_optionalMessageIdentifier;
    }
    internal set {
     m_optionalMessageIdentifier = value;
    }
   }
   
   private TagUserData m_optionalUserData;
   public TagUserData OptionalUserData {
    get {
     return m_optionalUserData;
    }
    internal set {
     m_optionalUserData = value;
    }
   }
   
   private TagUserResponseCode m_optionalUserResponseCode;
   public TagUserResponseCode OptionalUserResponseCode {
    get {
     return m_optionalUserResponseCode;
    }
    internal set {
     m_optionalUserResponseCode = value;
    }
   }
   
   private TagMessageCenterTimeStamp m_optionalMessageCenterTimeStamp;
   public TagMessageCenterTimeStamp OptionalMessageCenterTimeStamp {
    get {
     return m_optionalMessageCenterTimeStamp;
    }
    internal set {
     m_optionalMessageCenterTimeStamp = value;
    }
   }
   
   private TagValidityPeriodAbsolute m_optionalValidityPeriodAbsolute;
   public TagValidityPeriodAbsolute OptionalValidityPeriodAbsolute {
    get {
     return m_optionalValidityPeriodAbsolute;
    }
    internal set {
     m_optionalValidityPeriodAbsolute = value;
    }
   }
   
   private TagValidityPeriodRelative m_optionalValidityPeriodRelative;
   public TagValidityPeriodRelative OptionalValidityPeriodRelative {
    get {
     return m_optionalValidityPeriodRelative;
    }
    internal set {
     m_optionalValidityPeriodRelative = value;
    }
   }
   
   private TagDeferredDeliveryTimeAbsolute m_optionalDeferredDeliveryTimeAbsolute;
   public TagDeferredDeliveryTimeAbsolute OptionalDeferredDeliveryTimeAbsolute {
    get {
     return m_optionalDeferredDeliveryTimeAbsolute;
    }
    internal set {
     m_optionalDeferredDeliveryTimeAbsolute = value;
    }
   }
   
   private TagDeferredDeliveryTimeRelative m_optionalDeferredDeliveryTimeRelative;
   public TagDeferredDeliveryTimeRelative OptionalDeferredDeliveryTimeRelative {
    get {
     return m_optionalDeferredDeliveryTimeRelative;
    }
    internal set {
     m_optionalDeferredDeliveryTimeRelative = value;
    }
   }
   
   private TagPriorityIndicator m_optionalPriorityIndicator;
   public TagPriorityIndicator OptionalPriorityIndicator {
    get {
     return m_optionalPriorityIndicator;
    }
    internal set {
     m_optionalPriorityIndicator = value;
    }
   }
   
   private TagPrivacyIndicator m_optionalPrivacyIndicator;
   public TagPrivacyIndicator OptionalPrivacyIndicator {
    get {
     return m_optionalPrivacyIndicator;
    }
    internal set {
     m_optionalPrivacyIndicator = value;
    }
   }
   
   private TagReplyOption m_optionalReplyOption;
   public TagReplyOption OptionalReplyOption {
    get {
     return m_optionalReplyOption;
    }
    internal set {
     m_optionalReplyOption = value;
    }
   }
   
   private TagNumberofMessages m_optionalNumberofMessages;
   public TagNumberofMessages OptionalNumberofMessages {
    get {
     return m_optionalNumberofMessages;
    }
    internal set {
     m_optionalNumberofMessages = value;
    }
   }
   
   private TagAlertonMessageDelivery m_optionalAlertonMessageDelivery;
   public TagAlertonMessageDelivery OptionalAlertonMessageDelivery {
    get {
     return m_optionalAlertonMessageDelivery;
    }
    internal set {
     m_optionalAlertonMessageDelivery = value;
    }
   }
   
   private TagLanguageIndicator m_optionalLanguageIndicator;
   public TagLanguageIndicator OptionalLanguageIndicator {
    get {
     return m_optionalLanguageIndicator;
    }
    internal set {
     m_optionalLanguageIndicator = value;
    }
   }
   
   private TagCallBackNumber m_optionalCallBackNumber;
   public TagCallBackNumber OptionalCallBackNumber {
    get {
     return m_optionalCallBackNumber;
    }
    internal set {
     m_optionalCallBackNumber = value;
    }
   }
   
   private TagMessageDisplayMode m_optionalMessageDisplayMode;
   public TagMessageDisplayMode OptionalMessageDisplayMode {
    get {
     return m_optionalMessageDisplayMode;
    }
    internal set {
     m_optionalMessageDisplayMode = value;
    }
   }
   
   private TagMultipleEncodingUserData m_optionalMultipleEncodingUserData;
   public TagMultipleEncodingUserData OptionalMultipleEncodingUserData {
    get {
     return m_optionalMultipleEncodingUserData;
    }
    internal set {
     m_optionalMultipleEncodingUserData = value;
    }
   }
   
   private TagMessageDepositIndex m_optionalMessageDepositIndex;
   public TagMessageDepositIndex OptionalMessageDepositIndex {
    get {
     return m_optionalMessageDepositIndex;
    }
    internal set {
     m_optionalMessageDepositIndex = value;
    }
   }
   
   private TagServiceCategoryProgramData m_optionalServiceCategoryProgramData;
   public TagServiceCategoryProgramData OptionalServiceCategoryProgramData {
    get {
     return m_optionalServiceCategoryProgramData;
    }
    internal set {
     m_optionalServiceCategoryProgramData = value;
    }
   }
   
   private TagServiceCategoryProgramResults m_optionalServiceCategoryProgramResults;
   public TagServiceCategoryProgramResults OptionalServiceCategoryProgramResults {
    get {
     return m_optionalServiceCategoryProgramResults;
    }
    internal set {
     m_optionalServiceCategoryProgramResults = value;
    }
   }
   
   private TagMessageStatus m_optionalMessageStatus;
   public TagMessageStatus OptionalMessageStatus {
    get {
     return m_optionalMessageStatus;
    }
    internal set {
     m_optionalMessageStatus = value;
    }
   }
   #endregion
   
   #region Decode Method
   
   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    this.SUBPARAMETER_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    this.SUBPARAM_LEN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    cursor.PushBitLimit((this.SUBPARAM_LEN * 8));
    try {
     switch (this.SUBPARAMETER_ID) {
      case 0 : {
         TagMessageIdentifier element = new TagMessageIdentifier();
         element.Decode(frame, cursor, context);
         this.OptionalMessageIdentifier = element;
         break;
        }
      case 1 : {
         TagUserData element = new TagUserData();
         element.Decode(frame, cursor, context);
         this.OptionalUserData = element;
         break;
        }
      case 2 : {
         TagUserResponseCode element = new TagUserResponseCode();
         element.Decode(frame, cursor, context);
         this.OptionalUserResponseCode = element;
         break;
        }
      case 3 : {
         TagMessageCenterTimeStamp element = new TagMessageCenterTimeStamp();
         element.Decode(frame, cursor, context);
         this.OptionalMessageCenterTimeStamp = element;
         break;
        }
      case 4 : {
         TagValidityPeriodAbsolute element = new TagValidityPeriodAbsolute();
         element.Decode(frame, cursor, context);
         this.OptionalValidityPeriodAbsolute = element;
         break;
        }
      case 5 : {
         TagValidityPeriodRelative element = new TagValidityPeriodRelative();
         element.Decode(frame, cursor, context);
         this.OptionalValidityPeriodRelative = element;
         break;
        }
      case 6 : {
         TagDeferredDeliveryTimeAbsolute element = new TagDeferredDeliveryTimeAbsolute();
         element.Decode(frame, cursor, context);
         this.OptionalDeferredDeliveryTimeAbsolute = element;
         break;
        }
      case 7 : {
         TagDeferredDeliveryTimeRelative element = new TagDeferredDeliveryTimeRelative();
         element.Decode(frame, cursor, context);
         this.OptionalDeferredDeliveryTimeRelative = element;
         break;
        }
      case 8 : {
         TagPriorityIndicator element = new TagPriorityIndicator();
         element.Decode(frame, cursor, context);
         this.OptionalPriorityIndicator = element;
         break;
        }
      case 9 : {
         TagPrivacyIndicator element = new TagPrivacyIndicator();
         element.Decode(frame, cursor, context);
         this.OptionalPrivacyIndicator = element;
         break;
        }
      case 10 : {
         TagReplyOption element = new TagReplyOption();
         element.Decode(frame, cursor, context);
         this.OptionalReplyOption = element;
         break;
        }
      case 11 : {
         TagNumberofMessages element = new TagNumberofMessages();
         element.Decode(frame, cursor, context);
         this.OptionalNumberofMessages = element;
         break;
        }
      case 12 : {
         TagAlertonMessageDelivery element = new TagAlertonMessageDelivery();
         element.Decode(frame, cursor, context);
         this.OptionalAlertonMessageDelivery = element;
         break;
        }
      case 13 : {
         TagLanguageIndicator element = new TagLanguageIndicator();
         element.Decode(frame, cursor, context);
         this.OptionalLanguageIndicator = element;
         break;
        }
      case 14 : {
         TagCallBackNumber element = new TagCallBackNumber();
         element.Decode(frame, cursor, context);
         this.OptionalCallBackNumber = element;
         break;
        }
      case 15 : {
         TagMessageDisplayMode element = new TagMessageDisplayMode();
         element.Decode(frame, cursor, context);
         this.OptionalMessageDisplayMode = element;
         break;
        }
      case 16 : {
         TagMultipleEncodingUserData element = new TagMultipleEncodingUserData();
         element.Decode(frame, cursor, context);
         this.OptionalMultipleEncodingUserData = element;
         break;
        }
      case 17 : {
         TagMessageDepositIndex element = new TagMessageDepositIndex();
         element.Decode(frame, cursor, context);
         this.OptionalMessageDepositIndex = element;
         break;
        }
      case 18 : {
         TagServiceCategoryProgramData element = new TagServiceCategoryProgramData();
         element.Decode(frame, cursor, context);
         this.OptionalServiceCategoryProgramData = element;
         break;
        }
      case 19 : {
         TagServiceCategoryProgramResults element = new TagServiceCategoryProgramResults();
         element.Decode(frame, cursor, context);
         this.OptionalServiceCategoryProgramResults = element;
         break;
        }
      case 20 : {
         TagMessageStatus element = new TagMessageStatus();
         element.Decode(frame, cursor, context);
         this.OptionalMessageStatus = element;
         break;
        }
     }
    }
    finally {
     cursor.PopBitLimit();
    }
   }
   #endregion
   
   #region Sub Optional
   
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagMessageIdentifier {
    
    private byte m_mESSAGE_TYPE_1;
    public byte MESSAGE_TYPE_1 {
     get {
      return m_mESSAGE_TYPE_1;
     }
     internal set {
      m_mESSAGE_TYPE_1 = value;
     }
    }
    
    private ushort m_mESSAGE_ID;
    public ushort MESSAGE_ID {
     get {
      return m_mESSAGE_ID;
     }
     internal set {
      m_mESSAGE_ID = value;
     }
    }
    
    private byte m_hEADER_IND;
    public byte HEADER_IND {
     get {
      return m_hEADER_IND;
     }
     internal set {
      m_hEADER_IND = value;
     }
    }
    
    private byte m_rESERVED;
    public byte RESERVED {
     get {
      return m_rESERVED;
     }
     internal set {
      m_rESERVED = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MESSAGE_TYPE_1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
     this.MESSAGE_ID = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
     this.HEADER_IND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
     this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagUserData {
    
    private byte m_mSG_ENCODING;
    public byte MSG_ENCODING {
     get {
      return m_mSG_ENCODING;
     }
     internal set {
      m_mSG_ENCODING = value;
     }
    }
    
    #region OptionalElement
    
    private TagINCL_MSG_ENCODING m_optionalINCL_MSG_ENCODING;
    public TagINCL_MSG_ENCODING OptionalINCL_MSG_ENCODING {
     get {
      return m_optionalINCL_MSG_ENCODING;
     }
     internal set {
      m_optionalINCL_MSG_ENCODING = value;
     }
    }
    #endregion
    
    private byte m_nUM_FIELDS;
    public byte NUM_FIELDS {
     get {
      return m_nUM_FIELDS;
     }
     internal set {
      m_nUM_FIELDS = value;
     }
    }
    
    private IeSMS_DataEncoding m_sMS;
    public IeSMS_DataEncoding SMS {
     get {
      return m_sMS;
     }
     internal set {
      m_sMS = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MSG_ENCODING = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
     if ((this.MSG_ENCODING == 1)) {
      TagINCL_MSG_ENCODING element = new TagINCL_MSG_ENCODING();
      element.Decode(frame, cursor, context);
      this.OptionalINCL_MSG_ENCODING = element;
     }
     this.NUM_FIELDS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     IeSMS_DataEncoding element0 = new IeSMS_DataEncoding();
     element0.Decode(frame, cursor, context, this.MSG_ENCODING, this.NUM_FIELDS);
     this.SMS = element0;
    }
    #endregion
    
    #region Sub Optional
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagINCL_MSG_ENCODING {
     
     private byte m_mESSAGE_TYPE_2;
     public byte MESSAGE_TYPE_2 {
      get {
       return m_mESSAGE_TYPE_2;
      }
      internal set {
       m_mESSAGE_TYPE_2 = value;
      }
     }
     
     #region Decode Method
     
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.MESSAGE_TYPE_2 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     }
     #endregion
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagUserResponseCode {
    
    private byte m_rESPONSE_CODE;
    public byte RESPONSE_CODE {
     get {
      return m_rESPONSE_CODE;
     }
     internal set {
      m_rESPONSE_CODE = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.RESPONSE_CODE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagMessageCenterTimeStamp {
    
    private IeBCD_UTC_Time m_time;
    public IeBCD_UTC_Time Time {
     get {
      return m_time;
     }
     internal set {
      m_time = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     IeBCD_UTC_Time element = new IeBCD_UTC_Time();
     element.Decode(frame, cursor, context);
     this.Time = element;
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagValidityPeriodAbsolute {
    
    private IeBCD_UTC_Time m_time;
    public IeBCD_UTC_Time Time {
     get {
      return m_time;
     }
     internal set {
      m_time = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     IeBCD_UTC_Time element = new IeBCD_UTC_Time();
     element.Decode(frame, cursor, context);
     this.Time = element;
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagValidityPeriodRelative {
    
    private byte m_vALIDITY;
    public byte VALIDITY {
     get {
      return m_vALIDITY;
     }
     internal set {
      m_vALIDITY = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.VALIDITY = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagDeferredDeliveryTimeAbsolute {
    
    private IeBCD_UTC_Time m_time;
    public IeBCD_UTC_Time Time {
     get {
      return m_time;
     }
     internal set {
      m_time = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     IeBCD_UTC_Time element = new IeBCD_UTC_Time();
     element.Decode(frame, cursor, context);
     this.Time = element;
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagDeferredDeliveryTimeRelative {
    
    private byte m_dELIVERY_TIME;
    public byte DELIVERY_TIME {
     get {
      return m_dELIVERY_TIME;
     }
     internal set {
      m_dELIVERY_TIME = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.DELIVERY_TIME = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagPriorityIndicator {
    
    private byte m_pRIORITY;
    public byte PRIORITY {
     get {
      return m_pRIORITY;
     }
     internal set {
      m_pRIORITY = value;
     }
    }
    
    private byte m_rESERVED;
    public byte RESERVED {
     get {
      return m_rESERVED;
     }
     internal set {
      m_rESERVED = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.PRIORITY = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
     this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagPrivacyIndicator {
    
    private byte m_pRIVACY;
    public byte PRIVACY {
     get {
      return m_pRIVACY;
     }
     internal set {
      m_pRIVACY = value;
     }
    }
    
    private byte m_rESERVED;
    public byte RESERVED {
     get {
      return m_rESERVED;
     }
     internal set {
      m_rESERVED = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.PRIVACY = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
     this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagReplyOption {
    
    private byte m_uSER_ACK_REQ;
    public byte USER_ACK_REQ {
     get {
      return m_uSER_ACK_REQ;
     }
     internal set {
      m_uSER_ACK_REQ = value;
     }
    }
    
    private byte m_dAK_REQ;
    public byte DAK_REQ {
     get {
      return m_dAK_REQ;
     }
     internal set {
      m_dAK_REQ = value;
     }
    }
    
    private byte m_rEAD_ACK_REQ;
    public byte READ_ACK_REQ {
     get {
      return m_rEAD_ACK_REQ;
     }
     internal set {
      m_rEAD_ACK_REQ = value;
     }
    }
    
    private byte m_rESERVED;
    public byte RESERVED {
     get {
      return m_rESERVED;
     }
     internal set {
      m_rESERVED = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.USER_ACK_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
     this.DAK_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
     this.READ_ACK_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
     this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagNumberofMessages {
    
    private byte m_mESSAGE_CT;
    public byte MESSAGE_CT {
     get {
      return m_mESSAGE_CT;
     }
     internal set {
      m_mESSAGE_CT = value;
     }
    }
    
    private byte m_mESSAGE_CT_;
    public byte MESSAGE_CT_ {
     get {
      return m_mESSAGE_CT_;
     }
     internal set {
      m_mESSAGE_CT_ = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MESSAGE_CT = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
     this.MESSAGE_CT_ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagAlertonMessageDelivery {
    
    private byte m_aLERT_PRIORITY;
    public byte ALERT_PRIORITY {
     get {
      return m_aLERT_PRIORITY;
     }
     internal set {
      m_aLERT_PRIORITY = value;
     }
    }
    
    private byte m_rESERVED;
    public byte RESERVED {
     get {
      return m_rESERVED;
     }
     internal set {
      m_rESERVED = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.ALERT_PRIORITY = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
     this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagLanguageIndicator {
    
    private byte m_lANGUAGE;
    public byte LANGUAGE {
     get {
      return m_lANGUAGE;
     }
     internal set {
      m_lANGUAGE = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.LANGUAGE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagCallBackNumber {
    
    private byte m_dIGIT_MODE;
    public byte DIGIT_MODE {
     get {
      return m_dIGIT_MODE;
     }
     internal set {
      m_dIGIT_MODE = value;
     }
    }
    
    #region OptionalElement
    
    private TagINCL_DIGIT_MODE m_optionalINCL_DIGIT_MODE;
    public TagINCL_DIGIT_MODE OptionalINCL_DIGIT_MODE {
     get {
      return m_optionalINCL_DIGIT_MODE;
     }
     internal set {
      m_optionalINCL_DIGIT_MODE = value;
     }
    }
    #endregion
    
    private byte m_nUM_FIELDS;
    public byte NUM_FIELDS {
     get {
      return m_nUM_FIELDS;
     }
     internal set {
      m_nUM_FIELDS = value;
     }
    }
    
    private IeCHARi_Array m_cHARi;
    public IeCHARi_Array CHARi {
     get {
      return m_cHARi;
     }
     internal set {
      m_cHARi = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.DIGIT_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
     if ((this.DIGIT_MODE == 1)) {
      TagINCL_DIGIT_MODE element = new TagINCL_DIGIT_MODE();
      element.Decode(frame, cursor, context);
      this.OptionalINCL_DIGIT_MODE = element;
     }
     this.NUM_FIELDS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     IeCHARi_Array element0 = new IeCHARi_Array();
     element0.Decode(frame, cursor, context, this.NUM_FIELDS, this.DIGIT_MODE);
     this.CHARi = element0;
    }
    #endregion
    
    #region Sub Optional
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagINCL_DIGIT_MODE {
     
     private byte m_nUMBER_TYPE;
     public byte NUMBER_TYPE {
      get {
       return m_nUMBER_TYPE;
      }
      internal set {
       m_nUMBER_TYPE = value;
      }
     }
     
     private byte m_nUMBER_PLAN;
     public byte NUMBER_PLAN {
      get {
       return m_nUMBER_PLAN;
      }
      internal set {
       m_nUMBER_PLAN = value;
      }
     }
     
     #region Decode Method
     
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.NUMBER_TYPE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
      this.NUMBER_PLAN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
     }
     #endregion
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagMessageDisplayMode {
    
    private byte m_mSG_DISPLAY_MODE;
    public byte MSG_DISPLAY_MODE {
     get {
      return m_mSG_DISPLAY_MODE;
     }
     internal set {
      m_mSG_DISPLAY_MODE = value;
     }
    }
    
    private byte m_rESERVED;
    public byte RESERVED {
     get {
      return m_rESERVED;
     }
     internal set {
      m_rESERVED = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MSG_DISPLAY_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
     this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagMultipleEncodingUserData {
    
    private byte m_mSG_ENCODING;
    public byte MSG_ENCODING {
     get {
      return m_mSG_ENCODING;
     }
     internal set {
      m_mSG_ENCODING = value;
     }
    }
    
    private byte m_nUM_FIELDS;
    public byte NUM_FIELDS {
     get {
      return m_nUM_FIELDS;
     }
     internal set {
      m_nUM_FIELDS = value;
     }
    }
    
    private IeSMS_DataEncoding m_sMS;
    public IeSMS_DataEncoding SMS {
     get {
      return m_sMS;
     }
     internal set {
      m_sMS = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MSG_ENCODING = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
     this.NUM_FIELDS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     IeSMS_DataEncoding element = new IeSMS_DataEncoding();
     element.Decode(frame, cursor, context, this.MSG_ENCODING, this.NUM_FIELDS);
     this.SMS = element;
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagMessageDepositIndex {
    
    private ushort m_mESSAGE_DEPOSIT_INDEX;
    public ushort MESSAGE_DEPOSIT_INDEX {
     get {
      return m_mESSAGE_DEPOSIT_INDEX;
     }
     internal set {
      m_mESSAGE_DEPOSIT_INDEX = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MESSAGE_DEPOSIT_INDEX = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagServiceCategoryProgramData {
    
    #region OptionalArray
    
    private System.Collections.ObjectModel.ReadOnlyCollection<ContentElement> m_content;
    public System.Collections.ObjectModel.ReadOnlyCollection<ContentElement> Content {
     get {
      if ((m_content == null)) m_content = new System.Collections.ObjectModel.ReadOnlyCollection<ContentElement>(new System.Collections.Generic.List<ContentElement>());
      return m_content;
     }
     internal set {
      m_content = value;
     }
    }
    #endregion
    
    private byte m_mSG_ENCODING;
    public byte MSG_ENCODING {
     get {
      return m_mSG_ENCODING;
     }
     internal set {
      m_mSG_ENCODING = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.MSG_ENCODING = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
     System.Collections.Generic.List<ContentElement> contents = new System.Collections.Generic.List<ContentElement>(128);
     for (int i = 0; ((i < 128) 
      && (cursor.BitsLeft >= (((sizeof(byte) + sizeof(byte)) * 8) + 32))); i = (i + 1)) {
      ContentElement element = new ContentElement();
      element.Decode(frame, cursor, context);
      contents.Add(element);
     }
     this.Content = new System.Collections.ObjectModel.ReadOnlyCollection<ContentElement>(contents);
    }
    #endregion
    
    #region Sub Optional
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ContentElement {
     
     private byte m_oPERATION_CODE;
     public byte OPERATION_CODE {
      get {
       return m_oPERATION_CODE;
      }
      internal set {
       m_oPERATION_CODE = value;
      }
     }
     
     private ushort m_cATEGORY;
     public ushort CATEGORY {
      get {
       return m_cATEGORY;
      }
      internal set {
       m_cATEGORY = value;
      }
     }
     
     private byte m_lANGUAGE;
     public byte LANGUAGE {
      get {
       return m_lANGUAGE;
      }
      internal set {
       m_lANGUAGE = value;
      }
     }
     
     private byte m_mAX_MESSAGES;
     public byte MAX_MESSAGES {
      get {
       return m_mAX_MESSAGES;
      }
      internal set {
       m_mAX_MESSAGES = value;
      }
     }
     
     private byte m_aLERT_OPTION;
     public byte ALERT_OPTION {
      get {
       return m_aLERT_OPTION;
      }
      internal set {
       m_aLERT_OPTION = value;
      }
     }
     
     #region Paratmer FieldArray
     
     private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_nUM_FIELDS_ARRAY;
     public System.Collections.ObjectModel.ReadOnlyCollection<byte> NUM_FIELDS_ARRAY {
      get {
       if ((m_nUM_FIELDS_ARRAY == null)) m_nUM_FIELDS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
       return m_nUM_FIELDS_ARRAY;
      }
      internal set {
       m_nUM_FIELDS_ARRAY = value;
      }
     }
     #endregion
     
     private byte m_nUM_FIELDS;
     public byte NUM_FIELDS {
      get {
       return m_nUM_FIELDS;
      }
      internal set {
       m_nUM_FIELDS = value;
      }
     }
     
     #region Decode Method
     
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.OPERATION_CODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
      this.CATEGORY = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      this.LANGUAGE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.MAX_MESSAGES = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.ALERT_OPTION = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
      this.NUM_FIELDS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      System.Collections.Generic.List<byte> ary_NUM_FIELDS_ARRAY = new System.Collections.Generic.List<byte>(((this.NUM_FIELDS <= (15 + 241)) ? this.NUM_FIELDS : (15 + 241)));
      for (int i = 0; ((i < (15 + 241)) 
        && (i < this.NUM_FIELDS)); i = (i + 1)) {
       ary_NUM_FIELDS_ARRAY.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }
      this.NUM_FIELDS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(ary_NUM_FIELDS_ARRAY);
     }
     #endregion
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagServiceCategoryProgramResults {
    
    #region OptionalArray
    
    private System.Collections.ObjectModel.ReadOnlyCollection<ContentElement> m_content;
    public System.Collections.ObjectModel.ReadOnlyCollection<ContentElement> Content {
     get {
      if ((m_content == null)) m_content = new System.Collections.ObjectModel.ReadOnlyCollection<ContentElement>(new System.Collections.Generic.List<ContentElement>());
      return m_content;
     }
     internal set {
      m_content = value;
     }
    }
    #endregion
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     System.Collections.Generic.List<ContentElement> contents = new System.Collections.Generic.List<ContentElement>(128);
     for (int i = 0; ((i < 128) 
      && (cursor.BitsLeft >= (((sizeof(byte) + sizeof(byte)) * 8) + 8))); i = (i + 1)) {
      ContentElement element = new ContentElement();
      element.Decode(frame, cursor, context);
      contents.Add(element);
     }
     this.Content = new System.Collections.ObjectModel.ReadOnlyCollection<ContentElement>(contents);
    }
    #endregion
    
    #region Sub Optional
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ContentElement {
     
     private ushort m_cATEGORY;
     public ushort CATEGORY {
      get {
       return m_cATEGORY;
      }
      internal set {
       m_cATEGORY = value;
      }
     }
     
     private byte m_cATEGORY_RESULT;
     public byte CATEGORY_RESULT {
      get {
       return m_cATEGORY_RESULT;
      }
      internal set {
       m_cATEGORY_RESULT = value;
      }
     }
     
     private byte m_rESERVED;
     public byte RESERVED {
      get {
       return m_rESERVED;
      }
      internal set {
       m_rESERVED = value;
      }
     }
     
     #region Decode Method
     
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this.CATEGORY = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      this.CATEGORY_RESULT = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
      this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
     }
     #endregion
    }
    #endregion
   }
   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class TagMessageStatus {
    
    private byte m_eRROR_CLASS;
    public byte ERROR_CLASS {
     get {
      return m_eRROR_CLASS;
     }
     internal set {
      m_eRROR_CLASS = value;
     }
    }
    
    private byte m_mSG_STATUS_CODE;
    public byte MSG_STATUS_CODE {
     get {
      return m_mSG_STATUS_CODE;
     }
     internal set {
      m_mSG_STATUS_CODE = value;
     }
    }
    
    #region Decode Method
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     this.ERROR_CLASS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
     this.MSG_STATUS_CODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
    }
    #endregion
   }
   #endregion
  }
  #endregion
 }
}
