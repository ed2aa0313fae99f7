#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
    ///<summary>
    /// Auto Generated Message Decoder
    ///</summary>
    [Serializable]
    [ParentMessage(49, typeof(Layer3FtchMessage))]
    [Message(MessageIdentity.Cdma20001FtchFwdBaseStationStatusResponse)]
    [DisplayName("Base Station Status Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchBaseStationStatusResponse : Layer3FtchMessage
    {
        #region Class Methods
        
        
        private ReadOnlyCollection<NUM_RECORDS_ARRAYElement> m_nUM_RECORDS_ARRAY;
        private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
        private byte _QUAL_INFO_TYPE;
        private byte _QUAL_INFO_LEN;
        private IeBAND_CLASS_InformationElement _BAND_CLASS_InformationElement;
        private byte _NUM_RECORDS;
        private IeConditionalCrc16Bits _CRC;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchBaseStationStatusResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchBaseStationStatusResponse(identity, data);
        }

        protected FtchBaseStationStatusResponse(MessageIdentity identity, Frame data): base(identity, data)
        {
        }
        #endregion
        #region Comment
        /// <summary>
        /// Layer2 Ack block
        /// </summary>
        #endregion
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return _layer2Block;
            }
            
            internal set
            {
                _layer2Block = value;
                
            }
        }
        
        public byte QUAL_INFO_TYPE
        {
            get
            {
                return _QUAL_INFO_TYPE;
            }
            
            internal set
            {
                _QUAL_INFO_TYPE = value;
                
            }
        }
        
        public byte QUAL_INFO_LEN
        {
            get
            {
                return _QUAL_INFO_LEN;
            }
            
            internal set
            {
                _QUAL_INFO_LEN = value;
                
            }
        }
        
        public IeBAND_CLASS_InformationElement BAND_CLASS_InformationElement
        {
            get
            {
                return _BAND_CLASS_InformationElement;
            }
            
            internal set
            {
                _BAND_CLASS_InformationElement = value;
                
            }
        }
        
        public byte NUM_RECORDS
        {
            get
            {
                return _NUM_RECORDS;
            }
            
            internal set
            {
                _NUM_RECORDS = value;
                
            }
        }
        #region Comment
        /// <summary>
        /// Array of Structures
        /// </summary>
        #endregion
        public ReadOnlyCollection<NUM_RECORDS_ARRAYElement> NUM_RECORDS_ARRAY
        {
            get
            {
                if (m_nUM_RECORDS_ARRAY == null)
                {
                    m_nUM_RECORDS_ARRAY = new ReadOnlyCollection<NUM_RECORDS_ARRAYElement>(new List<NUM_RECORDS_ARRAYElement>()); 
                }
                
                return m_nUM_RECORDS_ARRAY;
            }
            
            internal set
            {
                m_nUM_RECORDS_ARRAY = value;
            }
        }
        #region Comment
        /// <summary>
        /// Conditional CRC
        /// </summary>
        #endregion
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return _CRC;
            }
            
            internal set
            {
                _CRC = value;
                
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                IeConditionalCdmaLayer2Header_FTCH _layer2Block_;;
                _layer2Block_ = new IeConditionalCdmaLayer2Header_FTCH();
                _layer2Block_.Decode(frame, cursor, context);
                layer2Block = _layer2Block_;
                QUAL_INFO_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                QUAL_INFO_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                IeBAND_CLASS_InformationElement _BAND_CLASS_InformationElement_;;
                _BAND_CLASS_InformationElement_ = new IeBAND_CLASS_InformationElement();
                _BAND_CLASS_InformationElement_.Decode(frame, cursor, context, QUAL_INFO_TYPE, QUAL_INFO_LEN);
                BAND_CLASS_InformationElement = _BAND_CLASS_InformationElement_;
                NUM_RECORDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                int i = 0;;
                List<NUM_RECORDS_ARRAYElement> @list = new List<NUM_RECORDS_ARRAYElement>(((NUM_RECORDS > 16) ? 16 : NUM_RECORDS));;
                {
                    for (;i < 16 && i < NUM_RECORDS; i++)
                    {
                        NUM_RECORDS_ARRAYElement ele = new NUM_RECORDS_ARRAYElement();;
                        ele.Decode(frame, cursor, context);
                        @list.Add(ele);
                    }
                }
                NUM_RECORDS_ARRAY = new ReadOnlyCollection<NUM_RECORDS_ARRAYElement>(@list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits _CRC_;;
            _CRC_ = new IeConditionalCrc16Bits();
            _CRC_.Decode(frame, cursor, context);
            CRC = _CRC_;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class NUM_RECORDS_ARRAYElement
        {
            private byte _RECORD_TYPE;
            private byte _RECORD_LENGTH;
            private TagINCL_RECORD_TYPE _OptionalINCL_RECORD_TYPE;
            #region Comment
            /// <summary>
            /// Information record type - Three-bit value. Not used. Reserved for future standardization.
            /// </summary>
            #endregion
            public byte RECORD_TYPE
            {
                get
                {
                    return _RECORD_TYPE;
                }
                
                internal set
                {
                    _RECORD_TYPE = value;
                    
                }
            }
            #region Comment
            /// <summary>
            /// Length of the information record content, in octets. Equal to 13 + 4 * n where n is the number of PILOT_PN and BASE_ID pairs included in the ARRAY field for CDMA base stations.
            /// </summary>
            #endregion
            public byte RECORD_LENGTH
            {
                get
                {
                    return _RECORD_LENGTH;
                }
                
                internal set
                {
                    _RECORD_LENGTH = value;
                    
                }
            }
            public TagINCL_RECORD_TYPE OptionalINCL_RECORD_TYPE
            {
                get
                {
                    return _OptionalINCL_RECORD_TYPE;
                }
                
                internal set
                {
                    _OptionalINCL_RECORD_TYPE = value;
                    
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RECORD_LENGTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit((RECORD_LENGTH * 8));
                try
                {
                    if ((RECORD_TYPE == 0x0))
                    {
                        TagINCL_RECORD_TYPE _INCL_RECORD_TYPE_;;
                        _INCL_RECORD_TYPE_ = new TagINCL_RECORD_TYPE();
                        _INCL_RECORD_TYPE_.Decode(frame, cursor, context);
                        OptionalINCL_RECORD_TYPE = _INCL_RECORD_TYPE_;
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_RECORD_TYPE
            {
                private ReadOnlyCollection<NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;
                private byte _NUM_PILOTS;
                private byte _SID_NID_IND;
                #region Comment
                /// <summary>
                /// Number of pilots included in the NUM_PILOTS_ARRAY.
                /// </summary>
                #endregion
                public byte NUM_PILOTS
                {
                    get
                    {
                        return _NUM_PILOTS;
                    }
                    
                    internal set
                    {
                        _NUM_PILOTS = value;
                        
                    }
                }
                #region Comment
                /// <summary>
                /// If the SID_NID_IND field is set to '1', that specifies that for each pilot the mobile station is monitoring, the base station status response should include the SID_NID_INCL Information Element. Otherwise, the base station status response should not include the SID_NID_INCL Information Element.
                /// </summary>
                #endregion
                public byte SID_NID_IND
                {
                    get
                    {
                        return _SID_NID_IND;
                    }
                    
                    internal set
                    {
                        _SID_NID_IND = value;
                        
                    }
                }
                #region Comment
                /// <summary>
                /// Array of Structures
                /// </summary>
                #endregion
                public ReadOnlyCollection<NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY
                {
                    get
                    {
                        if (m_nUM_PILOTS_ARRAY == null)
                        {
                            m_nUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(new List<NUM_PILOTS_ARRAYElement>()); 
                        }
                        
                        return m_nUM_PILOTS_ARRAY;
                    }
                    
                    internal set
                    {
                        m_nUM_PILOTS_ARRAY = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    SID_NID_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    int i = 0;;
                    List<NUM_PILOTS_ARRAYElement> @list = new List<NUM_PILOTS_ARRAYElement>(((NUM_PILOTS > 16) ? 16 : NUM_PILOTS));;
                    {
                        for (;i < 16 && i < NUM_PILOTS; i++)
                        {
                            NUM_PILOTS_ARRAYElement ele = new NUM_PILOTS_ARRAYElement();;
                            ele.Decode(frame, cursor, context, SID_NID_IND);
                            @list.Add(ele);
                        }
                    }
                    NUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(@list);
                }
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class NUM_PILOTS_ARRAYElement
                {
                    private byte _RECORD_LEN;
                    private ushort _PILOT_PN;
                    private ushort _BASE_ID;
                    private TagINCL_SID_NID_IND _OptionalINCL_SID_NID_IND;
                    #region Comment
                    /// <summary>
                    /// Length of the PILOT_PN, BASE_ID, and SID_NID_INCL (if included) fields that follow. Equal to 4 if SID_NID_IND is '0' and equal to 8 if SID_NID_IND is '1'.
                    /// </summary>
                    #endregion
                    public byte RECORD_LEN
                    {
                        get
                        {
                            return _RECORD_LEN;
                        }
                        
                        internal set
                        {
                            _RECORD_LEN = value;
                            
                        }
                    }
                    #region Comment
                    /// <summary>
                    /// PN Sequence offset (divided by 64) for a CDMA pilot that the base station on the Reverse RC to which the mobile station is locked. The offset is relative to the zero offset PN position, i.e., when the PN_POS_REF_INCL field is set to '1', this is the same value as in the PN_POS_REF field in the CDMA Reverse Link Traffic Channel Frame Format message sent on the Reverse link indicating that the mobile station is locked; and otherwise, this is the same value as in a previously received CDMA Forward Link Reference Reception Position Query message with the CURRENT_PN_POS_REF_IND field set to '1'.
                    /// </summary>
                    #endregion
                    public ushort PILOT_PN
                    {
                        get
                        {
                            return _PILOT_PN;
                        }
                        
                        internal set
                        {
                            _PILOT_PN = value;
                            
                        }
                    }
                    #region Comment
                    /// <summary>
                    /// Least significant 16 bits of base station ID. Set to the 16 bits of BASE_ID specified by the base station in its Sync Channel Message .
                    /// </summary>
                    #endregion
                    public ushort BASE_ID
                    {
                        get
                        {
                            return _BASE_ID;
                        }
                        
                        internal set
                        {
                            _BASE_ID = value;
                            
                        }
                    }
                    public TagINCL_SID_NID_IND OptionalINCL_SID_NID_IND
                    {
                        get
                        {
                            return _OptionalINCL_SID_NID_IND;
                        }
                        
                        internal set
                        {
                            _OptionalINCL_SID_NID_IND = value;
                            
                        }
                    }
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SID_NID_IND)
                    {
                        RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        cursor.PushBitLimit(((RECORD_LEN * 8) 
                                        - 4));
                        try
                        {
                            PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                            BASE_ID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            if ((SID_NID_IND == 0x1))
                            {
                                TagINCL_SID_NID_IND _INCL_SID_NID_IND_;;
                                _INCL_SID_NID_IND_ = new TagINCL_SID_NID_IND();
                                _INCL_SID_NID_IND_.Decode(frame, cursor, context);
                                OptionalINCL_SID_NID_IND = _INCL_SID_NID_IND_;
                            }
                        }
                        finally
                        {
                            cursor.PopBitLimit();
                        }
                    }
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagINCL_SID_NID_IND
                    {
                        private byte _SID_NID_INCL;
                        private TagINCL_SID_NID_INCL _OptionalINCL_SID_NID_INCL;
                        #region Comment
                        /// <summary>
                        /// If set to '1', indicates that the SID_NID_INCL Information Element is included for each CDMA pilot that the mobile station is receiving.
                        /// </summary>
                        #endregion
                        public byte SID_NID_INCL
                        {
                            get
                            {
                                return _SID_NID_INCL;
                            }
                            
                            internal set
                            {
                                _SID_NID_INCL = value;
                                
                            }
                        }
                        public TagINCL_SID_NID_INCL OptionalINCL_SID_NID_INCL
                        {
                            get
                            {
                                return _OptionalINCL_SID_NID_INCL;
                            }
                            
                            internal set
                            {
                                _OptionalINCL_SID_NID_INCL = value;
                                
                            }
                        }
                        
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            SID_NID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            if ((SID_NID_INCL == 0x1))
                            {
                                TagINCL_SID_NID_INCL _INCL_SID_NID_INCL_;;
                                _INCL_SID_NID_INCL_ = new TagINCL_SID_NID_INCL();
                                _INCL_SID_NID_INCL_.Decode(frame, cursor, context);
                                OptionalINCL_SID_NID_INCL = _INCL_SID_NID_INCL_;
                            }
                        }
                        
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagINCL_SID_NID_INCL
                        {
                            private ushort _SID;
                            private ushort _NID;
                            #region Comment
                            /// <summary>
                            /// System identification.
                            /// </summary>
                            #endregion
                            public ushort SID
                            {
                                get
                                {
                                    return _SID;
                                }
                                
                                internal set
                                {
                                    _SID = value;
                                    
                                }
                            }
                            #region Comment
                            /// <summary>
                            /// Network identification.
                            /// </summary>
                            #endregion
                            public ushort NID
                            {
                                get
                                {
                                    return _NID;
                                }
                                
                                internal set
                                {
                                    _NID = value;
                                    
                                }
                            }
                            
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                SID = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                                NID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                            }
                        }
                    }
                }
            }
        }
    }
}
