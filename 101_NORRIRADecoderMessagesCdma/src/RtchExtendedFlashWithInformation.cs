namespace NORRIRA.Decoder.Messages.Cdma 
{ 
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.IdentityRepository;

[Serializable]
[MessageAttribute(MessageIdentity.RTCH_EXTENDED_FLASH_WITH_INFORMATION)]
[ParentMessage(27, typeof(Layer3RtchMessage))]
[DisplayName("Extended Flash With Information")]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class RtchExtendedFlashWithInformation : Layer3RtchMessage
{
    #region Members
    /// <summary>
    /// layer2_header message member declaration
    /// </summary>
    private IeConditionalCdmaLayer2RtchHeader layer2_header_public;
    /// <summary>
    /// layer2_header message member declaration
    /// </summary>
    public  IeConditionalCdmaLayer2RtchHeader layer2Block
    {
      get
      {
        return this.layer2_header_public;
      }
      internal set
      {
        this.layer2_header_public = value;
      }
    }    
    /// <summary>
    /// CON_REF_INCL message member declaration
    /// </summary>
    private byte CON_REF_INCL_public;
    /// <summary>
    /// CON_REF_INCL message member declaration
    /// </summary>
    public  byte CON_REF_INCL
    {
      get
      {
        return this.CON_REF_INCL_public;
      }
      internal set
      {
        this.CON_REF_INCL_public = value;
      }
    }    
    /// <summary>
    /// INCL_CON_REF_INCL_TYPE optional message field declarations
    /// </summary>
    private TagINCL_CON_REF_INCL optional_INCL_CON_REF_INCL_public;
    /// <summary>
    /// INCL_CON_REF_INCL_TYPE optional message field declarations
    /// </summary>
    public  TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
    {
      get
      {
        return this.optional_INCL_CON_REF_INCL_public;
      }
      internal set
      {
        this.optional_INCL_CON_REF_INCL_public = value;
      }
    }
    /// <summary>
    /// NUM_REC message member declaration
    /// </summary>
    private byte NUM_REC_public;
    /// <summary>
    /// NUM_REC message member declaration
    /// </summary>
    public  byte NUM_REC
    {
      get
      {
        return this.NUM_REC_public;
      }
      internal set
      {
        this.NUM_REC_public = value;
      }
    }    
    /// <summary>
    /// NUM_REC_ARRAY message member declaration
    /// </summary>
    private ReadOnlyCollection<NUM_REC_ARRAYElement> nUM_REC_ARRAY_public;
    /// <summary>
    /// NUM_REC_ARRAY message member declaration
    /// </summary>
    public ReadOnlyCollection<NUM_REC_ARRAYElement> NUM_REC_ARRAY
    {
      get
      {
        if (nUM_REC_ARRAY_public == null)
        {
          nUM_REC_ARRAY_public = new ReadOnlyCollection<NUM_REC_ARRAYElement> (new List<NUM_REC_ARRAYElement>());
        }
        return nUM_REC_ARRAY_public;
      }
      internal set
      {
        this.nUM_REC_ARRAY_public = value;
      }
    }      
    /// <summary>
    /// CRC message member declaration
    /// </summary>
    private IeConditionalCrc16Bits crc_public;
    /// <summary>
    /// CRC message member declaration
    /// </summary>
    public  IeConditionalCrc16Bits CRC
    {
      get
      {
        return this.crc_public;
      }
      internal set
      {
        this.crc_public = value;
      }
    }    
#endregion Members

#region Auxiliary Classes   
    /// <summary>
    /// INCL_CON_REF_INCL_TYPE Tag Class Definitition
    /// </summary>
    [Serializable]

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TagINCL_CON_REF_INCL
    {
        #region Members
        /// <summary>
        /// CON_REF message member declaration
        /// </summary>
        private byte cON_REF_public;
        /// <summary>
        /// CON_REF message member declaration
        /// </summary>
        public  byte CON_REF
        {
          get
          {
            return this.cON_REF_public;
          }
          internal set
          {
            this.cON_REF_public = value;
          }
        }    
        #endregion Members
        #region Public
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion Public
    }
    /// <summary>
    /// INFORMATION_RECORDS Element Class Definitition
    /// </summary>
    [Serializable]

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class NUM_REC_ARRAYElement
    {
        #region Members
    
        /// <summary>
        /// RECORD_TYPE member declaration
        /// </summary>
        private byte rECORD_TYPE_public;
        /// <summary>
        /// RECORD_TYPE member declaration
        /// </summary>
        public byte RECORD_TYPE
        {
          get
          {
            return this.rECORD_TYPE_public;
          }
          internal set
          {
            this.rECORD_TYPE_public = value;
          }
        }    
        /// <summary>
        /// RECORD_LEN member declaration
        /// </summary>
        private byte rECORD_LEN_public;
        /// <summary>
        /// RECORD_LEN member declaration
        /// </summary>
        public byte RECORD_LEN
        {
          get
          {
            return this.rECORD_LEN_public;
          }
          internal set
          {
            this.rECORD_LEN_public = value;
          }
        }     
        /// <summary>
        /// InformationRecords member declaration
        /// </summary>
        private IeInformationRecords informationRecords_public;
        /// <summary>
        /// InformationRecords member declaration
        /// </summary>
        public IeInformationRecords InformationRecords
        {
          get
          {
            return this.informationRecords_public;
          }
          internal set
          {
            this.informationRecords_public = value;
          }
        }    
        #endregion public members
        #region Public
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeInformationRecords informationRecords = new IeInformationRecords();
            informationRecords.Decode(frame, cursor, context, RECORD_TYPE, RECORD_LEN);
            InformationRecords = informationRecords;
        }
    #endregion Public
    }
#endregion Auxiliary Classes       
#region Constructors
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchExtendedFlashWithInformation));
    }
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new RtchExtendedFlashWithInformation(identity, data);
    }
    protected RtchExtendedFlashWithInformation(MessageIdentity identity, Frame data) : base(identity, data) {}
#endregion Constructors

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
      try
      {
        /* Start of Block layer2_header */
        IeConditionalCdmaLayer2RtchHeader ie_layer2_header = new IeConditionalCdmaLayer2RtchHeader();
        ie_layer2_header.Decode(frame, cursor, context);
        this.layer2Block = ie_layer2_header;
        /* End of Block layer2_header */
		
        /* Start of Block CON_REF_INCL */
        CON_REF_INCL = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        /* End of Block CON_REF_INCL */
        
        if (CON_REF_INCL == 1)
        {
            TagINCL_CON_REF_INCL tag_INCL_CON_REF_INCL = new TagINCL_CON_REF_INCL();
            tag_INCL_CON_REF_INCL.Decode(frame, cursor, context);
            this.optional_INCL_CON_REF_INCL_public = tag_INCL_CON_REF_INCL;
        }
        /* End of Block optional_INCL_CON_REF_INCL */
        
        /* Start of Block NUM_REC */
        NUM_REC = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
        /* End of Block NUM_REC */
        
        /* Start of array with for-loop decoding */
        List<NUM_REC_ARRAYElement> nUM_REC_ARRAY_private = new List<NUM_REC_ARRAYElement>(NUM_REC > 16 ? 16 : (int) NUM_REC);
        for (int i = 0; i < 16 && i < NUM_REC; i++)
        {
          NUM_REC_ARRAYElement nUM_REC_ARRAYElement = new NUM_REC_ARRAYElement();
          nUM_REC_ARRAYElement.Decode(frame, cursor, context);
          nUM_REC_ARRAY_private.Add(nUM_REC_ARRAYElement);
        }
        NUM_REC_ARRAY = new ReadOnlyCollection<NUM_REC_ARRAYElement> (nUM_REC_ARRAY_private); 
        /* End of Block NUM_REC_ARRAY */
      }
      finally
      {
        cursor.PopBitLimit();
      }
      
      /* Start of Block crc */
      IeConditionalCrc16Bits ie_crc_ = new IeConditionalCrc16Bits();
      ie_crc_.Decode(frame, cursor, context);
      crc_public = ie_crc_;
      /* End of Block crc */
    }
  }
#pragma warning restore 1591
}
