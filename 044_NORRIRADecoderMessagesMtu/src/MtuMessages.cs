using System;
using System.Xml.Serialization;
using System.Linq; 
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;



namespace NORRIRA.Decoder.Messages.Mtu
{
    #region HTTP_DATA_REPORT-53513

    /// <summary>
    /// HTTP_DATA_REPORT
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage( 20489 , typeof(NORRIRA.Decoder.Messages.Mtu.MtuInternalMessage )) ]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message( (NORRIRA.IdentityRepository.MessageIdentity) 53513 ) ]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Data Report")]
    public class HttpDataReport : MtuInternalMessage
    {
                
        /// <summary>
        /// Identify the actual message or any child message
        /// </summary>
        /// <param name="manager">The hierarchy manager</param>
        /// <param name="cursor">The cursor to use while identifying messages</param>
        /// <param name="data">The frame to read in order to get all the required data for the message</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HttpDataReport));
        }
        
        /// <summary>
        /// Create the message
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The frame with all supporting data to create the message.</param>
        /// <returns>The created message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HttpDataReport(identity, data);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The frame with all supporting data to create the message.</param>
        protected HttpDataReport(MessageIdentity identity, Frame data)
        : base(identity, data)
        { 
            

        }
        
        #region Protocol Fields
        
        /// <summary>VER_COOKIE Cookie to the version of the message
        /// 
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public byte VerCookie
        {
            get
            {
                return verCookie;
            }
            internal set
            {
                verCookie = value;
                
            }
        }
        private byte verCookie;
        
        /// <summary>HTTP_TRANSFER_RATE HTTP link throughput, determined by bytes
        /// transfer rate measured in the last computation interval
        /// 
        /// The link through put is computed as follow:
        /// i) number of bytes transferred*(ticks_per_sec
        /// /ticks_from_last_computation))./1000 for KB/sec,
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort HttpTransferRate
        {
            get
            {
                return httpTransferRate;
            }
            internal set
            {
                httpTransferRate = value;
                
            }
        }
        private ushort httpTransferRate;
        
        /// <summary>MODEM_TRANSFER_RATE Modem Throughput, the highest possible
        /// throughput supported by the modem per the AT
        /// +CBAND command
        /// 
        /// value range:
        /// 0 - 65534,representing the
        /// value reported from the modem according to the
        /// current CBAND setting
        /// 
        /// 0xFFFF(-1)  :   Unknown or can't be determined (this value is reported by the
        /// modem it is
        /// most likely due to BAND_TYPE = PCS+CELL)
        /// 
        /// 0xFFFE(-2)  :   Not applicable to this technology
        /// 
        /// 0xFFFd(-3)  :   All modem band support
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort ModemTransferRate
        {
            get
            {
                return modemTransferRate;
            }
            internal set
            {
                modemTransferRate = value;
                
            }
        }
        private ushort modemTransferRate;
        
        #endregion //Protocol Fields
        
        #region Record Access Methods
        /// <summary>
        /// Get the data from the Frame Data and decode it
        /// </summary>
        /// <param name="frame">The frame to use while decoding</param>
        /// <param name="cursor">The cursor to use while decoding</param>
        /// <param name="context">The context to use while decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            VerCookie = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            HttpTransferRate = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            ModemTransferRate = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            
        
        }
        #endregion
    }
    #endregion
#region MO_DATA_REPORT-53512

    /// <summary>
    /// MO_DATA_REPORT
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage( 20488 , typeof(NORRIRA.Decoder.Messages.Mtu.MtuInternalMessage )) ]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message( (NORRIRA.IdentityRepository.MessageIdentity) 53512 ) ]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MO Data Report")]
    public class MoDataReport : MtuInternalMessage
    {
                
        /// <summary>
        /// Identify the actual message or any child message
        /// </summary>
        /// <param name="manager">The hierarchy manager</param>
        /// <param name="cursor">The cursor to use while identifying messages</param>
        /// <param name="data">The frame to read in order to get all the required data for the message</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MoDataReport));
        }
        
        /// <summary>
        /// Create the message
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The frame with all supporting data to create the message.</param>
        /// <returns>The created message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MoDataReport(identity, data);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The frame with all supporting data to create the message.</param>
        protected MoDataReport(MessageIdentity identity, Frame data)
        : base(identity, data)
        { 
            

        }
        
        #region Protocol Fields
        
        /// <summary>VER_COOKIE Cookie to the version of the message
        /// 
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public byte VerCookie
        {
            get
            {
                return verCookie;
            }
            internal set
            {
                verCookie = value;
                
            }
        }
        private byte verCookie;
        
        /// <summary>FTP_TRANSFER_RATE (Download only) Download link throughput, determined by
        ///  bytes received rate measured in the last
        /// computation interval
        /// 
        /// The link through put is computed as follow:
        /// i) number of bytes received gathered
        /// over 5 seconds intervals (GPS timestamps used to enforce)*1000/5000 for KB/sec ,
        /// ii) number of bytes received * (ticks_per_sec /ticks_from_last_computati ) for KB/sec,
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort FtpTransferRate
        {
            get
            {
                return ftpTransferRate;
            }
            internal set
            {
                ftpTransferRate = value;
                
            }
        }
        private ushort ftpTransferRate;
        
        /// <summary>MODEM_TRANSFER_RATE Modem Throughput, the highest possible
        /// throughput supported by the modem per the AT
        /// +CBAND command
        /// 
        /// value range:
        /// 0 - 65534,representing the
        /// value reported from the modem according to the
        /// current CBAND setting
        /// 
        /// 0xFFFF(-1)  :   Unknown or can't be determined (this value is reported by the
        /// modem it is
        /// most likely due to BAND_TYPE = PCS+CELL)
        /// 
        /// 0xFFFE(-2)  :   Not applicable to this technology
        /// 
        /// 0xFFFd(-3)  :   All modem band support
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort ModemTransferRate
        {
            get
            {
                return modemTransferRate;
            }
            internal set
            {
                modemTransferRate = value;
                
            }
        }
        private ushort modemTransferRate;
        
        /// <summary>TRANSFER_DIRECTION Determines direction of a block of bytes contained
        /// in this datagram is being transferred. This byte is
        /// to be used by the FWD interface to compute
        /// the correct number of bytes transferred per
        /// compute interval.
        /// 
        /// transfer direction is an enum (signed 8 bits):
        /// 
        /// S_NONE = none ,0
        /// 
        /// S_DOWNLOAD = Download (data received at MTU site), 1
        /// 
        /// S_UPLOAD = upload (data sent from MTU site) 2
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public byte TransferDirection
        {
            get
            {
                return transferDirection;
            }
            internal set
            {
                transferDirection = value;
                
            }
        }
        private byte transferDirection;
        
        #endregion //Protocol Fields
        
        #region Record Access Methods
        /// <summary>
        /// Get the data from the Frame Data and decode it
        /// </summary>
        /// <param name="frame">The frame to use while decoding</param>
        /// <param name="cursor">The cursor to use while decoding</param>
        /// <param name="context">The context to use while decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            VerCookie = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            FtpTransferRate = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            ModemTransferRate = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            TransferDirection = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            
        
        }
        #endregion
    }
    #endregion

#region PSQM_SMS_SEND_REPORT-53521

    /// <summary>
    /// PSQM_SMS_SEND_REPORT
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage( 20491 , typeof(NORRIRA.Decoder.Messages.Mtu.MtuInternalMessage )) ]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message( (NORRIRA.IdentityRepository.MessageIdentity) 53521 ) ]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMS Send Report")]
    public class PsqmSmsSendReport : MtuInternalMessage
    {
        
        #region Records

        /// <summary>
        /// This is a record within a message which can appear optionally in the message. The presence is determined by the field VERSION_2
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVERSION_2 
        {

            #region Field Accessors

            /// <summary>
            /// RAT state for the event
            /// Field Size: in Bits
            /// </summary>
            /// <value>Field Value</value>
            public  byte RATState
            {
                get{ return ratState;}
                internal set{ ratState = value;}
            } 
            private byte ratState;
            #endregion

            #region Decoding Functions

            /// <summary>
            /// Decode this record within a message.
            /// </summary>
            /// <param name="frame">The frame containing all data from decoding</param>
            /// <param name="cursor">The cursor used to keep track of the current position in the frame while decoding</param>
            public void Decode( DataFrame frame , Cursor cursor , DecoderContext context ) 
            {
                RATState = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            }

            #endregion
        }
        #endregion

        #region Records

        /// <summary>
        /// This is a record within a message which can appear optionally in the message. The presence is determined by the field hasCI
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TaghasCI 
        {

            #region Field Accessors
                    
            /// <summary>
            /// Cell ID for the event
            /// A value of 'none' means that the cell ID is not valid.
            /// Field Size: in Bits
            /// </summary>
            /// <value>Field Value</value>
            public  IeCellId CellId
            {
                get{ return cellId;}
                internal set{ cellId = value;}
            } 
            private IeCellId cellId;
            #endregion

            #region Decoding Functions

            /// <summary>
            /// Decode this record within a message.
            /// </summary>
            /// <param name="frame">The frame containing all data from decoding</param>
            /// <param name="cursor">The cursor used to keep track of the current position in the frame while decoding</param>
            public void Decode( DataFrame frame , Cursor cursor , DecoderContext context ) 
            {
                IeCellId record0 = new IeCellId();
                record0.Decode( frame , cursor,context );
                CellId = record0;
            }

            #endregion
    
        }
        #endregion


        /*******************************************************************************
        * start of generated code
        *******************************************************************************/
        /// <summary>
        /// Identify the actual message or any child message
        /// </summary>
        /// <param name="manager">The hierarchy manager</param>
        /// <param name="cursor">The cursor to use while identifying messages</param>
        /// <param name="data">The frame to read in order to get all the required data for the message</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PsqmSmsSendReport));
        }
        
        /// <summary>
        /// Create the message
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The frame with all supporting data to create the message.</param>
        /// <returns>The created message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PsqmSmsSendReport(identity, data);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The frame with all supporting data to create the message.</param>
        protected PsqmSmsSendReport(MessageIdentity identity, Frame data)
        : base(identity, data)
        { 
            

        }
        
        #region Protocol Fields
        
        /// <summary>VER_COOKIE Version within UE reports \refer ue_report_version_cookie
        /// 
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public byte VerCookie
        {
            get
            {
                return verCookie;
            }
            internal set
            {
                verCookie = value;
                
            }
        }
        private byte verCookie;
        
        /// <summary>GALSAREN 3 digit mobile country code
        /// 
        /// Value 0xffff Unassigned
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort GALSAREN
        {
            get
            {
                return galsaren;
            }
            internal set
            {
                galsaren = value;
                
            }
        }
        private ushort galsaren;
        
        /// <summary>MNC 2 or 3 digit network code
        /// 
        /// Value 0xffff Unassigned
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort MNC
        {
            get
            {
                return mnc;
            }
            internal set
            {
                mnc = value;
                
            }
        }
        private ushort mnc;
        
        /// <summary>SMSCenter SMS centre used to send the SMS ignore first byte of ie
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public IeAsciiString_8bit SMSCenter
        {
            get
            {
                return smsCenter;
            }
            internal set
            {
                smsCenter = value;
                
            }
        }
        private IeAsciiString_8bit smsCenter;
        
        /// <summary>SEQ_NUMBER Message Sequence number
        /// Value
        /// 0 .. 65535 Message sequence number
        /// Range
        /// 0 .. 65535
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort SeqNumber
        {
            get
            {
                return seqNumber;
            }
            internal set
            {
                seqNumber = value;
                
            }
        }
        private ushort seqNumber;
        
        /// <summary>CAUSE Disposition of SMS delivery.
        /// MOESM_SUCCESS =  0x00,
        /// MOESM_PARTIAL  = 0x01,
        /// MOESM_FAILURE = 0x02,
        /// MOESM_FAILURE_IN_PROGRESS = 0x03,
        /// MOESM_TIMEOUT_FAILURE = 0x04,
        
        
        /// Field Size: in Bits
        /// 
        
        /// </summary>
        /// <value>Value defined by protocol specification</value>
        public ushort Cause
        {
            get
            {
                return cause;
            }
            internal set
            {
                cause = value;
                
            }
        }
        private ushort cause;
        
        /// <summary>In Version two RAT_State was added to the message.
        /// To conserve space this is a conditional record.
        /// The IE exists if VerCookie == 2
        /// This field can be used to decode this optional record
        /// </summary>
        /// <value>Value of Field the optional field RATState</value>
        public TagVERSION_2 OptionalVERSION_2
        {
            get
            {
                return optionalVersion2;
            }
            internal set
            {
                optionalVersion2 = value;
                
            }
        }
     
        
        /// <summary>In Version six has_ci was added to the message.
        /// To conserve space this is a conditional record.
        /// The IE exists if at least 32 bits are left after the preceding fields
        /// This field can be used to decode this optional record
        /// </summary>
        /// <value>Value of Field the optional field CellId</value>
        public TaghasCI OptionalhasCI
        {
            get
            {
                return optionalHasCI;
            }
            internal set
            {
                optionalHasCI = value;
                
            }
        }
        private TagVERSION_2 optionalVersion2;
        private TaghasCI optionalHasCI;
        
        #endregion //Protocol Fields
        
        #region Record Access Methods
        /// <summary>
        /// Get the data from the Frame Data and decode it
        /// </summary>
        /// <param name="frame">The frame to use while decoding</param>
        /// <param name="cursor">The cursor to use while decoding</param>
        /// <param name="context">The context to use while decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            VerCookie = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            GALSAREN = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            MNC = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            
            IeAsciiString_8bit record0 = new IeAsciiString_8bit();
            record0.Decode(frame, cursor,context, 31);
            SMSCenter = record0; 
            SeqNumber = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            Cause = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            
            if(((byte)VerCookie == (byte)2))
            {
                // Decode the optional record
                TagVERSION_2 record1 = new TagVERSION_2();
                record1.Decode( frame , cursor,context );
                OptionalVERSION_2 = record1;
            }
            if(cursor.BitsLeft >= 32)
            {
                // Decode the optional record
                TaghasCI record2 = new TaghasCI();
                record2.Decode( frame , cursor,context );
                OptionalhasCI = record2;
            }
        
        }
        #endregion
    }
    #endregion

}
