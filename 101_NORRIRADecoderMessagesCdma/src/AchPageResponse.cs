using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// A PageResponse is a response to an incoming call on the phone.
    /// </summary>
    /// <remarks>
    /// Incomplete message components:
    /// * N_ADD_CHAN
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    [ParentMessage(0x05, typeof(Layer3AchMessage))]
    [Message(MessageIdentity.CdmaAchPageResponse)]
    [DisplayName("Page Response")]
    public class AchPageResponse : Layer3AchMessage
    {
        #region This message's payload
        private IeConditionalCdmaLayer2Header_ACH m_layer2Data;
        private byte m_mOB_TERM;
        private byte m_sLOT_CYCLE_INDEX;
        private byte m_mOB_P_REV;
        private byte m_sCM;
        private byte m_rEQUEST_MODE;
        private IeServiceOptionNumber m_sERVICE_OPTION;
        private byte m_pM;
        private byte m_nAR_AN_CAP;
        private TagINCL_ENCRYPTION_SUPPORTED m_optionalINCL_ENCRYPTION_SUPPORTED;
        private byte m_nUM_ALT_SO;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeServiceOptionNumber> m_optionalALT_SO_ARRAY;
        private byte m_uZID_INCL;
        private TagINCL_UZID m_optionalINCL_UZID;
        private byte m_cH_IND;
        private byte m_oTD_SUPPORTED;
        private byte m_qPCH_SUPPORTED;
        private byte m_eNHANCED_RC;
        private byte m_fOR_RC_PREF;
        private byte m_rEV_RC_PREF;
        private byte m_fCH_SUPPORTED;
        private TagINCL_FCH_TypeSpecificFields m_optionalINCL_FCH_TypeSpecificFields;
        private byte m_dCCH_SUPPORTED;
        private TagINCL_DCCH_CapabilityTypeSpecificFields m_optionalINCL_DCCH_CapabilityTypeSpecificFields;
        private byte m_rEV_FCH_GATING_REQ;
        private TagRevA m_optionalRevA;
        private IeConditionalCrc30Bits m_cRC;

        #region Factory
        /// <remarks/>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchPageResponse));
        }

        /// <remarks/>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AchPageResponse(identity, data);
        }
        #endregion

        #region Constructors
        /// <remarks/>
        protected AchPageResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #endregion

        #region Payload
        /// <summary>
        ///              2nd Layer Conditional Header (octets 1 and 2)
        /// </summary>
        /// <remarks />
        public IeConditionalCdmaLayer2Header_ACH layer2Data
        {
            get
            {
                return this.m_layer2Data;
            }
            internal set
            {
                this.m_layer2Data = value;
            }
        }
        /// <summary>
        ///              Mobile Termination (bit 0)
        /// </summary>
        /// <remarks />
        public byte MOB_TERM
        {
            get
            {
                return this.m_mOB_TERM;
            }
            internal set
            {
                this.m_mOB_TERM = value;
            }
        }
        /// <summary>
        ///              Slot Cycle Index (bits 1-3)
        /// </summary>
        /// <remarks />
        public byte SLOT_CYCLE_INDEX
        {
            get
            {
                return this.m_sLOT_CYCLE_INDEX;
            }
            internal set
            {
                this.m_sLOT_CYCLE_INDEX = value;
            }
        }
        /// <summary>
        ///              Mobile P_REV (bits 4-7)
        /// </summary>
        /// <remarks />
        public byte MOB_P_REV
        {
            get
            {
                return this.m_mOB_P_REV;
            }
            internal set
            {
                this.m_mOB_P_REV = value;
            }
        }
        /// <summary>
        ///          SCM (Station Class Mark) (octet 3)
        /// </summary>
        /// <remarks />
        public byte SCM
        {
            get
            {
                return this.m_sCM;
            }
            internal set
            {
                this.m_sCM = value;
            }
        }
        /// <summary>
        ///              Request Mode (bits 0-2)
        /// </summary>
        /// <remarks />
        public byte REQUEST_MODE
        {
            get
            {
                return this.m_rEQUEST_MODE;
            }
            internal set
            {
                this.m_rEQUEST_MODE = value;
            }
        }
        /// <summary>
        ///              Service Option (octets 5 and 6)
        /// </summary>
        /// <remarks />
        public IeServiceOptionNumber SERVICE_OPTION
        {
            get
            {
                return this.m_sERVICE_OPTION;
            }
            internal set
            {
                this.m_sERVICE_OPTION = value;
            }
        }
        /// <summary>
        ///              Paging Monitoring (bit 0)
        /// </summary>
        /// <remarks />
        public byte PM
        {
            get
            {
                return this.m_pM;
            }
            internal set
            {
                this.m_pM = value;
            }
        }
        /// <summary>
        ///              NAR_AN_CAP (bit 1)
        /// </summary>
        /// <remarks />
        public byte NAR_AN_CAP
        {
            get
            {
                return this.m_nAR_AN_CAP;
            }
            internal set
            {
                this.m_nAR_AN_CAP = value;
            }
        }
        /// <summary>
        ///     Conditional: Encryption Support (octet 8)
        ///     
        ///     Included if MS P_REV is 6 or higher and AUTH_MODE is non-zero
        ///     
        /// </summary>
        /// <remarks />
        public TagINCL_ENCRYPTION_SUPPORTED OptionalINCL_ENCRYPTION_SUPPORTED
        {
            get
            {
                return this.m_optionalINCL_ENCRYPTION_SUPPORTED;
            }
            internal set
            {
                this.m_optionalINCL_ENCRYPTION_SUPPORTED = value;
            }
        }
        /// <summary>
        ///          Number of Alternative Service Options (bits 0-2)
        /// </summary>
        /// <remarks />
        public byte NUM_ALT_SO
        {
            get
            {
                return this.m_nUM_ALT_SO;
            }
            internal set
            {
                this.m_nUM_ALT_SO = value;
            }
        }
        /// <summary>
        ///         Conditional: Alternative Service Option (octets 5 through 7, 7 through 9, ... )
        ///         
        ///         Included if NUM_ALT_SO is 1 or greater
        ///         
        /// </summary>
        /// <remarks />
        public System.Collections.ObjectModel.ReadOnlyCollection<IeServiceOptionNumber> OptionalALT_SO_ARRAY
        {
            get
            {
                return this.m_optionalALT_SO_ARRAY;
            }
            internal set
            {
                this.m_optionalALT_SO_ARRAY = value;
            }
        }
        /// <summary>
        ///          UZID_INCL (bit 0)
        /// </summary>
        /// <remarks />
        public byte UZID_INCL
        {
            get
            {
                return this.m_uZID_INCL;
            }
            internal set
            {
                this.m_uZID_INCL = value;
            }
        }
        /// <summary>
        ///     Conditional: User Zone ID (octets 5 and 6, 8 and 9, ... )
        ///     
        ///     Included if User_Zone_ID_INCL is 1
        ///     
        /// </summary>
        /// <remarks />
        public TagINCL_UZID OptionalINCL_UZID
        {
            get
            {
                return this.m_optionalINCL_UZID;
            }
            internal set
            {
                this.m_optionalINCL_UZID = value;
            }
        }
        /// <summary>
        ///          CH_IND (bits -6)
        /// </summary>
        /// <remarks />
        public byte CH_IND
        {
            get
            {
                return this.m_cH_IND;
            }
            internal set
            {
                this.m_cH_IND = value;
            }
        }
        /// <summary>
        ///          OTD_SUPPORTED (bit 7)
        /// </summary>
        /// <remarks />
        public byte OTD_SUPPORTED
        {
            get
            {
                return this.m_oTD_SUPPORTED;
            }
            internal set
            {
                this.m_oTD_SUPPORTED = value;
            }
        }
        /// <summary>
        ///          QPCH_SUPPORTED (bit 0)
        /// </summary>
        /// <remarks />
        public byte QPCH_SUPPORTED
        {
            get
            {
                return this.m_qPCH_SUPPORTED;
            }
            internal set
            {
                this.m_qPCH_SUPPORTED = value;
            }
        }
        /// <summary>
        ///          ENHANCED_RC (bit 1)
        /// </summary>
        /// <remarks />
        public byte ENHANCED_RC
        {
            get
            {
                return this.m_eNHANCED_RC;
            }
            internal set
            {
                this.m_eNHANCED_RC = value;
            }
        }
        /// <summary>
        ///          FOR_RC_PREF (bit 2-6)
        /// </summary>
        /// <remarks />
        public byte FOR_RC_PREF
        {
            get
            {
                return this.m_fOR_RC_PREF;
            }
            internal set
            {
                this.m_fOR_RC_PREF = value;
            }
        }
        /// <summary>
        ///          REV_RC_PREF (bits 7 and octet 10 bit 0-2)
        /// </summary>
        /// <remarks />
        public byte REV_RC_PREF
        {
            get
            {
                return this.m_rEV_RC_PREF;
            }
            internal set
            {
                this.m_rEV_RC_PREF = value;
            }
        }
        /// <summary>
        ///          FCH_SUPPORTED (bit 3)
        /// </summary>
        /// <remarks />
        public byte FCH_SUPPORTED
        {
            get
            {
                return this.m_fCH_SUPPORTED;
            }
            internal set
            {
                this.m_fCH_SUPPORTED = value;
            }
        }
        /// <summary>
        ///     Conditional: FCH Type-Specific Fields (see Table 3.7.2.3.2.22-5)
        ///     
        ///     Included if FCH_INCL = 1
        ///     
        /// </summary>
        /// <remarks />
        public TagINCL_FCH_TypeSpecificFields OptionalINCL_FCH_TypeSpecificFields
        {
            get
            {
                return this.m_optionalINCL_FCH_TypeSpecificFields;
            }
            internal set
            {
                this.m_optionalINCL_FCH_TypeSpecificFields = value;
            }
        }
        /// <summary>
        ///          DCCH_SUPPORTED (bit 4)
        /// </summary>
        /// <remarks />
        public byte DCCH_SUPPORTED
        {
            get
            {
                return this.m_dCCH_SUPPORTED;
            }
            internal set
            {
                this.m_dCCH_SUPPORTED = value;
            }
        }
        /// <summary>
        ///     Conditional: DCCH Type-Specific Fields (see Table 3.7.2.3.2.22-6)
        ///     
        ///     Included if DCCH_INCL = 1
        ///     
        /// </summary>
        /// <remarks />
        public TagINCL_DCCH_CapabilityTypeSpecificFields OptionalINCL_DCCH_CapabilityTypeSpecificFields
        {
            get
            {
                return this.m_optionalINCL_DCCH_CapabilityTypeSpecificFields;
            }
            internal set
            {
                this.m_optionalINCL_DCCH_CapabilityTypeSpecificFields = value;
            }
        }
        /// <summary>
        ///          REV_FCH_GATING_REQ (bit 5)
        /// </summary>
        /// <remarks />
        public byte REV_FCH_GATING_REQ
        {
            get
            {
                return this.m_rEV_FCH_GATING_REQ;
            }
            internal set
            {
                this.m_rEV_FCH_GATING_REQ = value;
            }
        }
        /// <summary>
        ///     Conditional: Reverse Rate Adaptation Request (octet 11 and octet 12 bits 0-4)
        ///     
        ///     Included if MS IS-95C capable (MS P_REV > 6)
        ///     
        /// </summary>
        /// <remarks />
        public TagRevA OptionalRevA
        {
            get
            {
                return this.m_optionalRevA;
            }
            internal set
            {
                this.m_optionalRevA = value;
            }
        }
        /// <remarks />
        public IeConditionalCrc30Bits CRC
        {
            get
            {
                return this.m_cRC;
            }
            internal set
            {
                this.m_cRC = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Decodes the data section of the message using the specified reader.
        /// </summary>
        /// <param name="frame">The reader to read data from.</param>
        /// <param name="cursor"/>
        /// <param name="context">The decoding context to use while decoding the data section of the message.</param>
        /// <remarks>The reader is assumed to be set correctly.</remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                {
                    IeConditionalCdmaLayer2Header_ACH temp = new IeConditionalCdmaLayer2Header_ACH();
                    temp.Decode(frame, cursor, context);
                    this.layer2Data = temp;
                }
                this.MOB_TERM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.SLOT_CYCLE_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.MOB_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SCM = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.REQUEST_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                {
                    IeServiceOptionNumber temp = new IeServiceOptionNumber();
                    temp.Decode(frame, cursor, context);
                    this.SERVICE_OPTION = temp;
                }
                this.PM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.NAR_AN_CAP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 7)
                    if(this.layer2Data.Optionalheader != null)
                        if(this.layer2Data.Optionalheader.OptionalP_REV_6 != null)
                            if(this.layer2Data.Optionalheader.OptionalP_REV_6.auth.AUTH_MODE != 0)
                            {
                                TagINCL_ENCRYPTION_SUPPORTED temp = new TagINCL_ENCRYPTION_SUPPORTED();
                                temp.Decode(frame, cursor, context);
                                this.OptionalINCL_ENCRYPTION_SUPPORTED = temp;
                            }
                this.NUM_ALT_SO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if((ulong)this.NUM_ALT_SO > 0L)
                {
                    System.Collections.Generic.List<IeServiceOptionNumber> list = new System.Collections.Generic.List<IeServiceOptionNumber>((ulong)this.NUM_ALT_SO > 8 ? 8 : this.NUM_ALT_SO);
                    for(int i = 0; i < 8 && i < this.NUM_ALT_SO; i++)
                    {
                        IeServiceOptionNumber temp = new IeServiceOptionNumber();
                        temp.Decode(frame, cursor, context);
                        list.Add(temp);
                    }
                    this.OptionalALT_SO_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeServiceOptionNumber>(list);
                }
                this.UZID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(this.UZID_INCL == 1)
                {
                    TagINCL_UZID temp = new TagINCL_UZID();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_UZID = temp;
                }
                this.CH_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.OTD_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.QPCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ENHANCED_RC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.FOR_RC_PREF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.REV_RC_PREF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.FCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(this.FCH_SUPPORTED == 1)
                {
                    TagINCL_FCH_TypeSpecificFields temp = new TagINCL_FCH_TypeSpecificFields();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_FCH_TypeSpecificFields = temp;
                }
                this.DCCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(this.DCCH_SUPPORTED == 1)
                {
                    TagINCL_DCCH_CapabilityTypeSpecificFields temp = new TagINCL_DCCH_CapabilityTypeSpecificFields();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_DCCH_CapabilityTypeSpecificFields = temp;
                }
                this.REV_FCH_GATING_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA temp = new TagRevA();
                    temp.Decode(frame, cursor, context);
                    this.OptionalRevA = temp;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            {
                IeConditionalCrc30Bits temp = new IeConditionalCrc30Bits();
                temp.Decode(frame, cursor, context);
                this.CRC = temp;
            }
        }
        #endregion

        #region Inner types
        /// <remarks/>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagINCL_ENCRYPTION_SUPPORTED
        {
            private byte m_eNCRYPTION_SUPPORTED;

            #region Payload
            /// <summary>
            ///              Encryption Mode (bits -3)
            /// </summary>
            /// <remarks />
            public byte ENCRYPTION_SUPPORTED
            {
                get
                {
                    return this.m_eNCRYPTION_SUPPORTED;
                }
                internal set
                {
                    this.m_eNCRYPTION_SUPPORTED = value;
                }
            }
            #endregion

            #region Methods
            /// <remarks />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ENCRYPTION_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            #endregion
        }

        /// <remarks/>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagINCL_UZID
        {
            private ushort m_uZID;

            #region Payload
            /// <summary>
            ///              User Zone Index (octets 5 through 6, 8 through 9, ... )
            /// </summary>
            /// <remarks />
            public ushort UZID
            {
                get
                {
                    return this.m_uZID;
                }
                internal set
                {
                    this.m_uZID = value;
                }
            }
            #endregion

            #region Methods
            /// <remarks />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.UZID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
            #endregion
        }

        /// <remarks/>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagINCL_FCH_TypeSpecificFields
        {
            private IeFCH_TypeSpecificFields m_fCH_TypeSpecificFields;

            #region Payload
            /// <remarks />
            public IeFCH_TypeSpecificFields FCH_TypeSpecificFields
            {
                get
                {
                    return this.m_fCH_TypeSpecificFields;
                }
                internal set
                {
                    this.m_fCH_TypeSpecificFields = value;
                }
            }

            #endregion

            #region Methods
            /// <remarks />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeFCH_TypeSpecificFields temp = new IeFCH_TypeSpecificFields();
                temp.Decode(frame, cursor, context);
                this.FCH_TypeSpecificFields = temp;
            }
            #endregion
        }

        /// <remarks/>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagINCL_DCCH_CapabilityTypeSpecificFields
        {
            private IeDCCH_CapabilityTypeSpecificFields m_dCCH_CapabilityTypeSpecificFields;

            #region Payload
            /// <remarks />
            public IeDCCH_CapabilityTypeSpecificFields DCCH_CapabilityTypeSpecificFields
            {
                get
                {
                    return this.m_dCCH_CapabilityTypeSpecificFields;
                }
                internal set
                {
                    this.m_dCCH_CapabilityTypeSpecificFields = value;
                }
            }

            #endregion

            #region Methods
            /// <remarks />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDCCH_CapabilityTypeSpecificFields temp = new IeDCCH_CapabilityTypeSpecificFields();
                temp.Decode(frame, cursor, context);
                this.DCCH_CapabilityTypeSpecificFields = temp;
            }
            #endregion
        }

        /// <remarks/>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagRevA
        {
            private byte m_sTS_SUPPORTED;
            private byte m__3X_CCH_SUPPORTED;
            private byte m_wLL_INCL;
            private TagINCL_WLL_INCL m_optionalINCL_WLL_INCL;
            private byte m_eNC_INFO_INCL;
            private TagINCL_ENC_INFO_INCL m_optionalINCL_ENC_INFO_INCL;
            private byte m_sYNC_ID_INCL;
            private TagINCL_SYNC_ID_INCL m_optionalINCL_SYNC_ID_INCL;
            private byte m_sO_BITMAP_IND;
            private TagINCL_SO_BITMAP_IND m_optionalINCL_SO_BITMAP_IND;

            #region Payload
            /// <summary>
            ///              STS supported (bit 0)
            /// </summary>
            /// <remarks />
            public byte STS_SUPPORTED
            {
                get
                {
                    return this.m_sTS_SUPPORTED;
                }
                internal set
                {
                    this.m_sTS_SUPPORTED = value;
                }
            }
            /// <summary>
            ///              3X CCH Info Message Reception Support (bit 1)
            /// </summary>
            /// <remarks />
            public byte _3X_CCH_SUPPORTED
            {
                get
                {
                    return this.m__3X_CCH_SUPPORTED;
                }
                internal set
                {
                    this.m__3X_CCH_SUPPORTED = value;
                }
            }
            /// <summary>
            ///              WLL_INCL (bit 2)
            /// </summary>
            /// <remarks />
            public byte WLL_INCL
            {
                get
                {
                    return this.m_wLL_INCL;
                }
                internal set
                {
                    this.m_wLL_INCL = value;
                }
            }
            /// <summary>
            ///     Conditional: Wireless Local Loop (octet 12)
            ///     
            ///     Included if WLL_INCL=1
            ///     
            /// </summary>
            /// <remarks />
            public TagINCL_WLL_INCL OptionalINCL_WLL_INCL
            {
                get
                {
                    return this.m_optionalINCL_WLL_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_WLL_INCL = value;
                }
            }
            /// <summary>
            ///              ENC_INFO_INCL (bit 3)
            /// </summary>
            /// <remarks />
            public byte ENC_INFO_INCL
            {
                get
                {
                    return this.m_eNC_INFO_INCL;
                }
                internal set
                {
                    this.m_eNC_INFO_INCL = value;
                }
            }
            /// <summary>
            ///     Conditional: Encryption Info (octet 13)
            ///     
            ///     Included if ENC_INFO_INCL= 1
            ///     
            /// </summary>
            /// <remarks />
            public TagINCL_ENC_INFO_INCL OptionalINCL_ENC_INFO_INCL
            {
                get
                {
                    return this.m_optionalINCL_ENC_INFO_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_ENC_INFO_INCL = value;
                }
            }
            /// <summary>
            ///              SYNC_ID_INCL (bit 4)
            /// </summary>
            /// <remarks />
            public byte SYNC_ID_INCL
            {
                get
                {
                    return this.m_sYNC_ID_INCL;
                }
                internal set
                {
                    this.m_sYNC_ID_INCL = value;
                }
            }
            /// <summary>
            ///     Conditional: SIP SYNC_ID
            ///     
            ///     Included if SYNC_ID_INCL = 1
            ///     
            /// </summary>
            /// <remarks />
            public TagINCL_SYNC_ID_INCL OptionalINCL_SYNC_ID_INCL
            {
                get
                {
                    return this.m_optionalINCL_SYNC_ID_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_SYNC_ID_INCL = value;
                }
            }
            /// <summary>
            ///              SO_BITMAP_IND (bit 5-6)
            /// </summary>
            /// <remarks />
            public byte SO_BITMAP_IND
            {
                get
                {
                    return this.m_sO_BITMAP_IND;
                }
                internal set
                {
                    this.m_sO_BITMAP_IND = value;
                }
            }
            /// <summary>
            ///     Conditional: SO Information Bit Map
            ///     
            ///     Included if SO_BITMAP_IND != 0
            ///     
            /// </summary>
            /// <remarks />
            public TagINCL_SO_BITMAP_IND OptionalINCL_SO_BITMAP_IND
            {
                get
                {
                    return this.m_optionalINCL_SO_BITMAP_IND;
                }
                internal set
                {
                    this.m_optionalINCL_SO_BITMAP_IND = value;
                }
            }
            #endregion

            #region Methods
            /// <remarks />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.STS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this._3X_CCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.WLL_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(this.WLL_INCL == 1)
                {
                    TagINCL_WLL_INCL temp = new TagINCL_WLL_INCL();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_WLL_INCL = temp;
                }
                this.ENC_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(this.ENC_INFO_INCL == 1)
                {
                    TagINCL_ENC_INFO_INCL temp = new TagINCL_ENC_INFO_INCL();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_INFO_INCL = temp;
                }
                this.SYNC_ID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(this.SYNC_ID_INCL == 1)
                {
                    TagINCL_SYNC_ID_INCL temp = new TagINCL_SYNC_ID_INCL();
                    temp.Decode(frame, cursor, context);
                    this.OptionalINCL_SYNC_ID_INCL = temp;
                }
                this.SO_BITMAP_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if(this.SO_BITMAP_IND != 0)
                {
                    TagINCL_SO_BITMAP_IND temp = new TagINCL_SO_BITMAP_IND();
                    temp.Decode(frame, cursor, context, this.SO_BITMAP_IND);
                    this.OptionalINCL_SO_BITMAP_IND = temp;
                }
            }
            #endregion

            #region Inner types
            /// <remarks/>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
            public class TagINCL_WLL_INCL
            {
                private byte m_wLL_DEVICE_TYPE;
                private IeHOOK_STATUS m_hOOK_STATUS;

                #region Payload
                /// <summary>
                ///              WLL Device Type (octet 12 bit 6 to octet 13 bit 0)
                /// </summary>
                /// <remarks />
                public byte WLL_DEVICE_TYPE
                {
                    get
                    {
                        return this.m_wLL_DEVICE_TYPE;
                    }
                    internal set
                    {
                        this.m_wLL_DEVICE_TYPE = value;
                    }
                }
                /// <remarks />
                public IeHOOK_STATUS HOOK_STATUS
                {
                    get
                    {
                        return this.m_hOOK_STATUS;
                    }
                    internal set
                    {
                        this.m_hOOK_STATUS = value;
                    }
                }
                #endregion

                #region Methods
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.WLL_DEVICE_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    {
                        IeHOOK_STATUS temp = new IeHOOK_STATUS();
                        temp.Decode(frame, cursor, context);
                        this.HOOK_STATUS = temp;
                    }
                }
                #endregion
            }

            /// <remarks/>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
            public class TagINCL_ENC_INFO_INCL
            {
                private byte m_cMEA;
                private byte m_eCMEA;
                private byte m_rEA;
                private byte m_rESERVED;
                private byte m_d_SIG_ENCRYPT_REQ;
                private byte m_c_SIG_ENCRYPT_REQ;
                private TagINCL_ENC_SEQ_H m_optionalINCL_ENC_SEQ_H;
                private byte m_uI_ENCRYPT_REQ;
                private byte m_uI_ENCRYPT_SUP;

                #region Payload
                /// <summary>
                ///              CMEA_INCL (octet 13 bit 0)
                /// </summary>
                /// <remarks />
                public byte CMEA
                {
                    get
                    {
                        return this.m_cMEA;
                    }
                    internal set
                    {
                        this.m_cMEA = value;
                    }
                }
                /// <summary>
                ///              ECMEA_INCL (octet 13 bit 1)
                /// </summary>
                /// <remarks />
                public byte ECMEA
                {
                    get
                    {
                        return this.m_eCMEA;
                    }
                    internal set
                    {
                        this.m_eCMEA = value;
                    }
                }
                /// <summary>
                ///              REA_INCL (octet 13 bit 2)
                /// </summary>
                /// <remarks />
                public byte REA
                {
                    get
                    {
                        return this.m_rEA;
                    }
                    internal set
                    {
                        this.m_rEA = value;
                    }
                }
                /// <summary>
                ///              RESERVED
                /// </summary>
                /// <remarks />
                public byte RESERVED
                {
                    get
                    {
                        return this.m_rESERVED;
                    }
                    internal set
                    {
                        this.m_rESERVED = value;
                    }
                }
                /// <summary>
                ///              Dedicated Signaling Encryption Request (octet 13 bit 5)
                /// </summary>
                /// <remarks />
                public byte D_SIG_ENCRYPT_REQ
                {
                    get
                    {
                        return this.m_d_SIG_ENCRYPT_REQ;
                    }
                    internal set
                    {
                        this.m_d_SIG_ENCRYPT_REQ = value;
                    }
                }
                /// <summary>
                ///              Common Signaling Encryption Request (octet 13 bit 6)
                /// </summary>
                /// <remarks />
                public byte C_SIG_ENCRYPT_REQ
                {
                    get
                    {
                        return this.m_c_SIG_ENCRYPT_REQ;
                    }
                    internal set
                    {
                        this.m_c_SIG_ENCRYPT_REQ = value;
                    }
                }
                /// <summary>
                ///     Conditional: Encryption Sequence Number - High (octet 14-15-16)
                ///     
                ///     Included if REA = 1 and ECMEA = 1
                ///     
                /// </summary>
                /// <remarks />
                public TagINCL_ENC_SEQ_H OptionalINCL_ENC_SEQ_H
                {
                    get
                    {
                        return this.m_optionalINCL_ENC_SEQ_H;
                    }
                    internal set
                    {
                        this.m_optionalINCL_ENC_SEQ_H = value;
                    }
                }
                /// <summary>
                ///              UI_ENCRYPT_REQ (octet 13 bit 7)
                /// </summary>
                /// <remarks />
                public byte UI_ENCRYPT_REQ
                {
                    get
                    {
                        return this.m_uI_ENCRYPT_REQ;
                    }
                    internal set
                    {
                        this.m_uI_ENCRYPT_REQ = value;
                    }
                }
                /// <summary>
                ///              Signaling Encryption Supported (octet 14)
                /// </summary>
                /// <remarks />
                public byte UI_ENCRYPT_SUP
                {
                    get
                    {
                        return this.m_uI_ENCRYPT_SUP;
                    }
                    internal set
                    {
                        this.m_uI_ENCRYPT_SUP = value;
                    }
                }
                #endregion

                #region Methods
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.CMEA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.ECMEA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.REA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    this.D_SIG_ENCRYPT_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.C_SIG_ENCRYPT_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if((this.ECMEA == 1) && (this.REA == 1))
                    {
                        TagINCL_ENC_SEQ_H temp = new TagINCL_ENC_SEQ_H();
                        temp.Decode(frame, cursor, context);
                        this.OptionalINCL_ENC_SEQ_H = temp;
                    }
                    this.UI_ENCRYPT_REQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.UI_ENCRYPT_SUP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                #endregion

                #region Inner types
                /// <remarks/>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
                public class TagINCL_ENC_SEQ_H
                {
                    private uint m_eNC_SEQ_H;
                    private byte m_eNC_SEQ_H_SIG;

                    #region Payload
                    /// <summary>
                    ///              Encryption Sequence Number High (octet 14 through 16)
                    /// </summary>
                    /// <remarks />
                    public uint ENC_SEQ_H
                    {
                        get
                        {
                            return this.m_eNC_SEQ_H;
                        }
                        internal set
                        {
                            this.m_eNC_SEQ_H = value;
                        }
                    }
                    /// <summary>
                    ///              Encryption Sequence Number High Signature (octet 17)
                    /// </summary>
                    /// <remarks />
                    public byte ENC_SEQ_H_SIG
                    {
                        get
                        {
                            return this.m_eNC_SEQ_H_SIG;
                        }
                        internal set
                        {
                            this.m_eNC_SEQ_H_SIG = value;
                        }
                    }
                    #endregion

                    #region Methods
                    /// <remarks />
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.ENC_SEQ_H = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                        this.ENC_SEQ_H_SIG = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    }
                    #endregion
                }
                #endregion
            }

            /// <remarks/>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
            public class TagINCL_SYNC_ID_INCL
            {
                private byte m_sYNC_ID_LEN;
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_sYNC_ID_ARRAY;

                #region Payload
                /// <summary>
                ///              SYNC_ID_LEN (octet 12 bit 4-7)
                /// </summary>
                /// <remarks />
                public byte SYNC_ID_LEN
                {
                    get
                    {
                        return this.m_sYNC_ID_LEN;
                    }
                    internal set
                    {
                        this.m_sYNC_ID_LEN = value;
                    }
                }
                /// <summary>
                ///              SYNC_ID_ARRAY (octet 12 to 13)
                ///              
                ///              Note: Array size is SYNC_ID_LEN
                ///              
                /// </summary>
                /// <remarks />
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> SYNC_ID_ARRAY
                {
                    get
                    {
                        if(this.m_sYNC_ID_ARRAY == null)
                            this.m_sYNC_ID_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        return this.m_sYNC_ID_ARRAY;
                    }
                    internal set
                    {
                        this.m_sYNC_ID_ARRAY = value;
                    }
                }
                #endregion

                #region Methods
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SYNC_ID_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>((ulong)this.SYNC_ID_LEN > 16 ? 16 : this.SYNC_ID_LEN);
                    for(int i = 0; i < 16 && i < this.SYNC_ID_LEN; i++)
                    {
                        list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.SYNC_ID_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list);
                }
                #endregion
            }

            /// <remarks/>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
            public class TagINCL_SO_BITMAP_IND
            {
                private byte m_sO_GROUP_NUM;
                private IeVariableBitField m_sO_BITMAP;

                #region Payload
                /// <summary>
                ///              SO_GROUP_NUM (octet 12 bit 5-7)
                /// </summary>
                /// <remarks />
                public byte SO_GROUP_NUM
                {
                    get
                    {
                        return this.m_sO_GROUP_NUM;
                    }
                    internal set
                    {
                        this.m_sO_GROUP_NUM = value;
                    }
                }
                /// <summary>
                ///              SO_BITMAP (octet 13 to end)
                /// </summary>
                /// <remarks />
                public IeVariableBitField SO_BITMAP
                {
                    get
                    {
                        return this.m_sO_BITMAP;
                    }
                    internal set
                    {
                        this.m_sO_BITMAP = value;
                    }
                }
                #endregion

                #region Methods
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SO_BITMAP_IND)
                {
                    this.SO_GROUP_NUM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    {
                        IeVariableBitField temp = new IeVariableBitField();
                        temp.Decode(frame, cursor, context, (uint)(4 * SO_BITMAP_IND));
                        this.SO_BITMAP = temp;
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
