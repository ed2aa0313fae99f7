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
[MessageAttribute(MessageIdentity.RTCH_DEVICE_INFORMATION)]
[ParentMessage(36, typeof(Layer3RtchMessage))]
[DisplayName("Device Information")]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class RtchDeviceInformation : Layer3RtchMessage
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
    /// WLL_DEVICE_TYPE message member declaration
    /// </summary>
    private byte wLL_DEVICE_TYPE_public;
    /// <summary>
    /// WLL_DEVICE_TYPE message member declaration
    /// </summary>
    public  byte WLL_DEVICE_TYPE
    {
      get
      {
        return this.wLL_DEVICE_TYPE_public;
      }
      internal set
      {
        this.wLL_DEVICE_TYPE_public = value;
      }
    }    
    /// <summary>
    /// NUM_INFO_RECORDS message member declaration
    /// </summary>
    private byte nUM_INFO_RECORDS_public;
    /// <summary>
    /// NUM_INFO_RECORDS message member declaration
    /// </summary>
    public  byte NUM_INFO_RECORDS
    {
      get
      {
        return this.nUM_INFO_RECORDS_public;
      }
      internal set
      {
        this.nUM_INFO_RECORDS_public = value;
      }
    }    
    /// <summary>
    /// NUM_INFO_RECORDS_ARRAY message member declaration
    /// </summary>
    private ReadOnlyCollection<NUM_INFO_RECORDS_ARRAYElement> nUM_INFO_RECORDS_ARRAY_public;
    /// <summary>
    /// NUM_INFO_RECORDS_ARRAY message member declaration
    /// </summary>
    public ReadOnlyCollection<NUM_INFO_RECORDS_ARRAYElement> NUM_INFO_RECORDS_ARRAY
    {
      get
      {
        if (nUM_INFO_RECORDS_ARRAY_public == null)
        {
          nUM_INFO_RECORDS_ARRAY_public = new ReadOnlyCollection<NUM_INFO_RECORDS_ARRAYElement> (new List<NUM_INFO_RECORDS_ARRAYElement>());
        }
        return nUM_INFO_RECORDS_ARRAY_public;
      }
      internal set
      {
        this.nUM_INFO_RECORDS_ARRAY_public = value;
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
    /// INFO_RECORDS Element Class Definitition
    /// </summary>
    [Serializable]

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class NUM_INFO_RECORDS_ARRAYElement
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchDeviceInformation));
    }
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new RtchDeviceInformation(identity, data);
    }
    protected RtchDeviceInformation(MessageIdentity identity, Frame data) : base(identity, data) {}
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
		
        /* Start of Block WLL_DEVICE_TYPE */
        WLL_DEVICE_TYPE = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
        /* End of Block WLL_DEVICE_TYPE */
        
        /* Start of Block NUM_INFO_RECORDS */
        NUM_INFO_RECORDS = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
        /* End of Block NUM_INFO_RECORDS */
        
        /* Start of array with for-loop decoding */
        List<NUM_INFO_RECORDS_ARRAYElement> nUM_INFO_RECORDS_ARRAY_private = new List<NUM_INFO_RECORDS_ARRAYElement>(NUM_INFO_RECORDS > 32 ? 32 : (int) NUM_INFO_RECORDS);
        for (int i = 0; i < 32 && i < NUM_INFO_RECORDS; i++)
        {
          NUM_INFO_RECORDS_ARRAYElement nUM_INFO_RECORDS_ARRAYElement = new NUM_INFO_RECORDS_ARRAYElement();
          nUM_INFO_RECORDS_ARRAYElement.Decode(frame, cursor, context);
          nUM_INFO_RECORDS_ARRAY_private.Add(nUM_INFO_RECORDS_ARRAYElement);
        }
        NUM_INFO_RECORDS_ARRAY = new ReadOnlyCollection<NUM_INFO_RECORDS_ARRAYElement> (nUM_INFO_RECORDS_ARRAY_private); 
        /* End of Block NUM_INFO_RECORDS_ARRAY */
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
