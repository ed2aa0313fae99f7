/*
 * Decodes two layer-3 message types that derive from Layer3FtchMessage, a TMSI assignment and a
 * service response. Each class is registered under its parent message type by its attributes. The
 * static identification hook creates an instance through the hierarchy manager. The class's
 * DecodeMessage override then fills its properties from the frame in a fixed order. For both
 * types, base decoding runs first, the payload is read under a pushed bit limit that is always
 * popped in a finally block, and the CRC is read last, once that limit is lifted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// TMSI Assignment
    /// </summary>
    [Serializable, GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"),
     ParentMessageAttribute(0x16, typeof(Layer3FtchMessage)),
     MessageAttribute((MessageIdentity)25622),
     System.ComponentModel.DisplayName("TMSI Assignment")]
    public class FtchTmsiAssignment : Layer3FtchMessage
    {
        /// <summary>
        /// Ignores the cursor and identification context and always returns a new instance of this
        /// exact type, so this type is chosen entirely by its parent registration; the new modifier
        /// hides the base class's static hook.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor            cursor,
                                                     Frame             data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchTmsiAssignment));
        }

        /// <summary>
        /// Only constructs the object; every decoded property keeps its default, or null, until
        /// DecodeMessage runs.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchTmsiAssignment(identity, data);
        }
        
        
        protected FtchTmsiAssignment(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        
        IeConditionalCdmaLayer2Header_FTCH _layer2Block;
        
        public  IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get {return _layer2Block;}
            internal set {_layer2Block = value;}
        }

        byte _tmsiZoneLen;
        
        public  byte TMSI_ZONE_LEN
        {
            get {return _tmsiZoneLen;}
            internal set {_tmsiZoneLen = value;}
        }

        /// <summary>
        /// Holds the zone bytes read in DecodeMessage, from zero up to the decoded length.
        /// </summary>
        ReadOnlyCollection<byte> _tmsiZoneArray;
        
        public  ReadOnlyCollection<byte> TMSI_ZONE_ARRAY
        {
            // Lazily substitutes an empty collection, so callers never get null, even before
            // decoding.
            get {if (_tmsiZoneArray == null) _tmsiZoneArray = new ReadOnlyCollection<byte>(new List<byte>()); return _tmsiZoneArray;}
            internal set {_tmsiZoneArray = value;}
        }

        uint _tmsiCode;
        
        public  uint TMSI_CODE
        {
            get {return _tmsiCode;}
            internal set {_tmsiCode = value;}
        }

        uint _tmsiExpTime;
        
        public  uint TMSI_EXP_TIME
        {
            get {return _tmsiExpTime;}
            internal set {_tmsiExpTime = value;}
        }

        IeConditionalCrc16Bits _crc;
        
        public  IeConditionalCrc16Bits CRC
        {
            get {return _crc;}
            internal set {_crc = value;}
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // Caps how many bits the payload reads may consume, based on 16 and the bits still
            // left; the CRC is decoded only after this limit is popped, so it sits outside the
            // limited span.
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            // Pairs with the PopBitLimit in finally so the cursor's limit stack stays balanced
            // even if a field decoder throws partway.
            try
            {
            IeConditionalCdmaLayer2Header_FTCH header = new IeConditionalCdmaLayer2Header_FTCH();
            header.Decode(frame,cursor,context);
            layer2Block = header;

            // A 4-bit length gives values 0 to 15.
            TMSI_ZONE_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            
            // The capacity is the length clamped to 16, so with a 4-bit length at most 15 zone
            // bytes are read; for example, a length of 3 yields three byte reads and a three-item
            // array.
            List<byte> zoneBytes = new List<byte>((TMSI_ZONE_LEN > 16 ? 16 : TMSI_ZONE_LEN));
            // The loop stops at whichever comes first, 16 bytes or the decoded length.
            for (int index = 0; index < 16 && index < TMSI_ZONE_LEN; index++)
            {
                zoneBytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            TMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(zoneBytes);

            // Reads the 32-bit code and then the 24-bit expiry time, in wire order. Both are
            // stored as uint, so a 24-bit value stays at or below 16,777,215.
            TMSI_CODE = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            TMSI_EXP_TIME = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);

            }
            finally 
            {
                cursor.PopBitLimit();
            }

            // Decoded against the unrestricted cursor, right after the payload.
            IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
            crc.Decode(frame,cursor,context);
            CRC = crc;
        
        }
        
    }
    
    
    
    /// <summary>
    /// Service Response
    /// </summary>
    [Serializable, GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"),
     ParentMessageAttribute(0x13, typeof(Layer3FtchMessage)),
     MessageAttribute((MessageIdentity)25619),
     System.ComponentModel.DisplayName("Service Response")]
    public class FtchServiceResponse : Layer3FtchMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor            cursor,
                                                     Frame             data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchServiceResponse));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchServiceResponse(identity, data);
        }
        
        
        protected FtchServiceResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        /// <summary>
        /// Holds the record that is present only when RESP_PURPOSE equals 2. Its Decode reads the
        /// record type, then a length, then a service configuration bounded by that length.
        /// </summary>
        [Serializable, GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagINCL_RESP_PURPOSE
        {
            IeRECORD_TYPE_3_7_5_1 _recordType;
            
            public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
            {
                get {return _recordType;}
                internal set {_recordType = value;}
            }

            byte _recordLen;
            
            public byte RECORD_LEN
            {
                get {return _recordLen;}
                internal set {_recordLen = value;}
            }

            IeServiceConfiguration _serviceConfiguration;
            
            public IeServiceConfiguration ServiceConfiguration
            {
                get {return _serviceConfiguration;}
                internal set {_serviceConfiguration = value;}
            }

            
            #region OPERATORS
            
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeRECORD_TYPE_3_7_5_1 recordType = new IeRECORD_TYPE_3_7_5_1();
                recordType.Decode(frame,cursor,context);
                RECORD_TYPE = recordType;

                // The length is read as a single byte and passed straight into the service
                // configuration decoder, which receives it as an extra argument alongside the
                // cursor.
                RECORD_LEN = (byte)((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));

                IeServiceConfiguration serviceConfiguration = new IeServiceConfiguration();
                serviceConfiguration.Decode(frame,cursor,context,RECORD_LEN);
                ServiceConfiguration = serviceConfiguration;
            }
            
            #endregion
            
        }
        
        IeConditionalCdmaLayer2Header_FTCH _layer2Block;
        
        public  IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get {return _layer2Block;}
            internal set {_layer2Block = value;}
        }

        byte _servReqSeq;
        
        public  byte SERV_REQ_SEQ
        {
            get {return _servReqSeq;}
            internal set {_servReqSeq = value;}
        }

        byte _respPurpose;
        
        public  byte RESP_PURPOSE
        {
            get {return _respPurpose;}
            internal set {_respPurpose = value;}
        }

        /// <summary>
        /// Stays null unless DecodeMessage saw RESP_PURPOSE equal to 2, so readers must null-check
        /// it.
        /// </summary>
        TagINCL_RESP_PURPOSE _optionalInclRespPurpose;
        
        public  TagINCL_RESP_PURPOSE OptionalINCL_RESP_PURPOSE
        {
            get {return _optionalInclRespPurpose;}
            internal set {_optionalInclRespPurpose = value;}
        }

        IeConditionalCrc16Bits _crc;
        
        public  IeConditionalCrc16Bits CRC
        {
            get {return _crc;}
            internal set {_crc = value;}
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // Same bit limit as the TMSI assignment: the header and body fields are confined by
            // it, and the CRC read after the pop is not.
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
            IeConditionalCdmaLayer2Header_FTCH header = new IeConditionalCdmaLayer2Header_FTCH();
            header.Decode(frame,cursor,context);
            layer2Block = header;

            // SERV_REQ_SEQ is 3 bits, giving 0 to 7. RESP_PURPOSE follows as 4 bits, giving 0 to
            // 15.
            SERV_REQ_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            RESP_PURPOSE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            // Only the value 2 adds the nested record. For any other purpose, such as 0 or 5, the
            // cursor moves straight on and the optional property stays null.
            if (RESP_PURPOSE == 2)
            {
                TagINCL_RESP_PURPOSE inclRespPurpose = new TagINCL_RESP_PURPOSE();
                inclRespPurpose.Decode(frame,cursor,context);
                OptionalINCL_RESP_PURPOSE = inclRespPurpose;
            }

            }
            finally 
            {
                // Runs whether or not the optional record decode succeeds, restoring the cursor's
                // previous limit.
                cursor.PopBitLimit();
            }

            IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
            crc.Decode(frame,cursor,context);
            CRC = crc;
        }
        
    }
    
}
