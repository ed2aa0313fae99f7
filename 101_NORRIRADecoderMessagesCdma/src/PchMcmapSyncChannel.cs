/*
 * Decodes the message displayed as "MC MAP SyncChannel" from a frame's bits into a tree of
 * properties. DecodeMessage lets the base message decode first. It then reads a record count, a
 * 9-bit pilot value, up to eight identity records and two 1-bit flags, and each flag pulls in its
 * nested parameter block only when it is 1. The CRC element is decoded last, after the bit limit
 * that wraps the body is popped. Every nested class reads its fields from the same shared Cursor,
 * so the order of calls in each Decode method is the bit layout on the wire. Optional blocks stay
 * null when their flag or condition is not met, and collection properties fall back to an empty
 * read-only collection.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using NORRIRA;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// MC MAP SyncChannel message
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(39, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage))]
    [MessageAttribute(MessageIdentity.MCMAPSyncChannel)]
    [global::System.ComponentModel.DisplayNameAttribute("MC MAP SyncChannel")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class PchMcmapSyncChannel : NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage
    {
        /// <summary>
        /// The constructor is protected, so outside code builds instances through CreateMessage
        /// here or through derived types. It only forwards the identity and frame to the base and
        /// reads no bits, so every field below keeps its default until DecodeMessage runs.
        /// </summary>
        protected PchMcmapSyncChannel(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// m_iDRECORDSARRAY variable
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<ID_RECORDS_ARRAYElement> m_iD_RECORDS_ARRAY;
        
        /// <summary>
        /// NUMIDRECORDS variable
        /// </summary>
        private byte epg;
        
        /// <summary>
        /// PILOTPN variable
        /// </summary>
        private ushort eph;
        
        /// <summary>
        /// MCPARAMS variable
        /// </summary>
        private byte epi;
        
        /// <summary>
        /// DIFFREQPARAMS variable
        /// </summary>
        private byte epj;
        
        /// <summary>
        /// optionalINCLMCPARAMS variable
        /// </summary>
        private PchMcmapSyncChannel.TagINCL_MC_PARAMS epk;
        
        /// <summary>
        /// optionalINCLDIFFREQPARAMS variable
        /// </summary>
        private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS epl;
        
        /// <summary>
        /// CRC variable
        /// </summary>
        private IeConditionalCrc30Bits epm;
        
        /// <summary>
        /// IdentifyMessage function
        /// </summary>
        /// <param name="manager">HierarchyManager value</param>
        /// <param name="cursor">Cursor value</param>
        /// <param name="data">Frame value</param>
        /// <param name="context">MessageIdentificationContext value</param>
        /// <returns>NORRIRA.DataModel.Message value</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Identification reads no bits here. It hands creation to the shared
            // DecodedMessage.InternalCreateMessage, passing the hierarchy manager, the frame and
            // this class's type, and returns whatever that factory builds.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchMcmapSyncChannel));
        }
        
        /// <summary>
        /// CreateMessage function
        /// </summary>
        /// <param name="identity">MessageIdentity value</param>
        /// <param name="data">Frame value</param>
        /// <returns>NORRIRA.DataModel.Message value</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Builds an undecoded instance through the protected constructor. The bit fields,
            // optional blocks and CRC are filled in later by DecodeMessage, so a fresh instance
            // has NUM_ID_RECORDS 0, empty records and null optional blocks.
            return new PchMcmapSyncChannel(identity, data);
        }
        
        /// <summary>
        /// NUM_ID_RECORDS property
        /// </summary>
        public byte NUM_ID_RECORDS
        {
            get
            {
                // Holds the count exactly as read from the 3-bit field, so it ranges from 0 to 7.
                // It is the stated number of records; ID_RECORDS_ARRAY.Count is the number
                // actually decoded, which DecodeMessage caps at 8.
                return this.epg;
            }
            // The setter is internal, so only code in this assembly, such as DecodeMessage,
            // assigns it, and consumers outside the assembly see a read-only value. The same
            // pattern holds for every property in this file.
            internal set
            {
                this.epg = value;
            }
        }
        
        /// <summary>
        /// PILOT_PN property
        /// </summary>
        public ushort PILOT_PN
        {
            get
            {
                // Read from 9 bits, so the value runs from 0 to 511 and always fits the ushort
                // without loss.
                return this.eph;
            }
            internal set
            {
                this.eph = value;
            }
        }
        
        /// <summary>
        /// ID_RECORDS_ARRAY property
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ID_RECORDS_ARRAYElement> ID_RECORDS_ARRAY
        {
            get
            {
                // The getter never returns null. Before DecodeMessage assigns a list, or if
                // decoding threw before that assignment, or if null was set, it builds and caches
                // an empty read-only collection, so callers can loop over it without a null check.
                if ((this.m_iD_RECORDS_ARRAY == null))
                {
                    this.m_iD_RECORDS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<ID_RECORDS_ARRAYElement>(new List<ID_RECORDS_ARRAYElement>());
                }
                return this.m_iD_RECORDS_ARRAY;
            }
            internal set
            {
                this.m_iD_RECORDS_ARRAY = value;
            }
        }
        
        /// <summary>
        /// MC_PARAMS property
        /// </summary>
        public byte MC_PARAMS
        {
            get
            {
                // A 1-bit flag, so it is 0 or 1. DecodeMessage decodes OptionalINCL_MC_PARAMS only
                // when this is exactly 1.
                return this.epi;
            }
            internal set
            {
                this.epi = value;
            }
        }
        
        /// <summary>
        /// DIF_FREQ_PARAMS property
        /// </summary>
        public byte DIF_FREQ_PARAMS
        {
            get
            {
                // A 1-bit flag, 0 or 1. DecodeMessage decodes OptionalINCL_DIF_FREQ_PARAMS only
                // when this is exactly 1, and it does so after the MC block.
                return this.epj;
            }
            internal set
            {
                this.epj = value;
            }
        }
        
        /// <summary>
        /// OptionalINCL_MC_PARAMS property
        /// </summary>
        public PchMcmapSyncChannel.TagINCL_MC_PARAMS OptionalINCL_MC_PARAMS
        {
            get
            {
                // Stays null unless MC_PARAMS was decoded as 1, so check for null before reading
                // any field of the block.
                return this.epk;
            }
            internal set
            {
                this.epk = value;
            }
        }
        
        /// <summary>
        /// OptionalINCL_DIF_FREQ_PARAMS property
        /// </summary>
        public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS OptionalINCL_DIF_FREQ_PARAMS
        {
            get
            {
                // Stays null unless DIF_FREQ_PARAMS was decoded as 1, so check for null before
                // reading any field of the block.
                return this.epl;
            }
            internal set
            {
                this.epl = value;
            }
        }
        
        /// <summary>
        /// CRC property
        /// </summary>
        public IeConditionalCrc30Bits CRC
        {
            get
            {
                // Assigned only at the very end of DecodeMessage, after the body's bit limit is
                // popped. It stays null if any earlier read throws.
                return this.epm;
            }
            internal set
            {
                this.epm = value;
            }
        }
        
        /// <summary>
        /// DecodeMessage function
        /// </summary>
        /// <param name="frame">DataFrame value</param>
        /// <param name="cursor">Cursor value</param>
        /// <param name="context">DecoderContext value</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class decodes first on the same cursor, so whatever it reads comes before
            // this message's fields. Moving this call would shift every read that follows.
            base.DecodeMessage(frame, cursor, context);
            // Pushes a bit limit for the message body, computed by
            // CdmaUtility.CompensateForCdmaLayer2 from 30, the bits still left on the cursor and
            // the context. All body reads, including each nested block, happen under this limit.
            // The CRC element is decoded after the matching pop, so it is outside it.
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            // The try/finally pairs this push with exactly one pop, so the limit is removed even
            // when a read throws and the cursor's limit stack stays balanced for the caller.
            try
            {
                // A 3-bit read, so the count is 0 to 7. This must come first because it sizes the
                // loop below.
                this.NUM_ID_RECORDS = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                // A 9-bit read taken right after the count. Each read moves the shared cursor on
                // by its width, so the order of these assignments is the order of the fields in
                // the frame.
                this.PILOT_PN = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                // Capacity is the smaller of the count and 8; the cast to long only widens the
                // byte for the compare. For example, a count of 5 gives capacity 5 and a count of
                // 7 gives 7.
                List<ID_RECORDS_ARRAYElement> idRecordsArray = new List<ID_RECORDS_ARRAYElement>((((long)(this.NUM_ID_RECORDS)) <= 8 ? this.NUM_ID_RECORDS : 8));
                // Reads one record per counted entry and stops at 8. Since a 3-bit count is at
                // most 7, every counted record is decoded. Records vary in size, so they can only
                // be read in sequence, each starting where the previous one ended.
                for (int ii = 0; ((ii < 8) 
                            && (ii < this.NUM_ID_RECORDS)); ii = (ii + 1))
                {
                    ID_RECORDS_ARRAYElement message = new ID_RECORDS_ARRAYElement();
                    // The element's Decode reads its type, its length and then its body, leaving
                    // the cursor at the start of the next record or at the MC_PARAMS flag after
                    // the last one.
                    message.Decode(frame, cursor, context);
                    idRecordsArray.Add(message);
                }
                // Wrapping the list in a ReadOnlyCollection hands consumers a read-only view. The
                // local list is not kept anywhere else in this class.
                this.ID_RECORDS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<ID_RECORDS_ARRAYElement>(idRecordsArray);
                // Both 1-bit flags are read back to back, before either optional block. So the
                // layout is flag, flag, then the MC block if its flag is set, then the DIF_FREQ
                // block if its flag is set.
                this.MC_PARAMS = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.DIF_FREQ_PARAMS = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                // Only the exact value 1 triggers the block. With 0 its bits are absent from the
                // frame and the property stays null.
                if ((this.MC_PARAMS == 1))
                {
                    TagINCL_MC_PARAMS tagINCL_MCPARAMS = new TagINCL_MC_PARAMS();
                    tagINCL_MCPARAMS.Decode(frame, cursor, context);
                    this.OptionalINCL_MC_PARAMS = tagINCL_MCPARAMS;
                }
                // Checked after the MC block has been read. When both flags are 1, this block's
                // bits start right after the MC block's 93 bits (42 + 36 + 8 + 6 + 1).
                if ((this.DIF_FREQ_PARAMS == 1))
                {
                    TagINCL_DIF_FREQ_PARAMS tagINCL_DIFFREQ_PARAMS = new TagINCL_DIF_FREQ_PARAMS();
                    tagINCL_DIFFREQ_PARAMS.Decode(frame, cursor, context);
                    this.OptionalINCL_DIF_FREQ_PARAMS = tagINCL_DIFFREQ_PARAMS;
                }
            }
            finally
            {
                // Runs whether or not the body threw, restoring the limit that was in force before
                // the push above, so the CRC read that follows is not bound by the body limit.
                cursor.PopBitLimit();
            }
            // The CRC element decodes itself from wherever the body left the cursor. If the body
            // threw, this point is never reached and CRC stays null.
            IeConditionalCrc30Bits tempIeConditionalCrc = new IeConditionalCrc30Bits();
            tempIeConditionalCrc.Decode(frame, cursor, context);
            this.CRC = tempIeConditionalCrc;
        }

        /// <summary>
        /// One identity record: a 3-bit type, a 4-bit length counted in bytes, then a body whose
        /// layout depends on the type. After Decode exactly one of the two optional properties is
        /// set and the other stays null.
        /// </summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ID_RECORDS_ARRAYElement
        {
            
            /// <summary>
            /// CNIDTYPE variable
            /// </summary>
            private byte epn;
            
            /// <summary>
            /// CNIDLEN variable
            /// </summary>
            private byte epo;
            
            /// <summary>
            /// optionalINCLCNIDTYPE001 variable
            /// </summary>
            private PchMcmapSyncChannel.ID_RECORDS_ARRAYElement.TagINCL_CN_ID_TYPE_001 epp;
            
            /// <summary>
            /// optionalINCLCNIDTYPEnot001 variable
            /// </summary>
            private PchMcmapSyncChannel.ID_RECORDS_ARRAYElement.TagINCL_CN_ID_TYPE_not_001 epq;
            
            /// <summary>
            /// CN_ID_TYPE property
            /// </summary>
            public byte CN_ID_TYPE
            {
                get
                {
                    // A 3-bit value, 0 to 7. Only 1 selects the digit layout of
                    // TagINCL_CN_ID_TYPE_001; every other value, including 0, selects the byte
                    // array of TagINCL_CN_ID_TYPE_not_001.
                    return this.epn;
                }
                internal set
                {
                    this.epn = value;
                }
            }
            
            /// <summary>
            /// CN_ID_LEN property
            /// </summary>
            public byte CN_ID_LEN
            {
                get
                {
                    // A 4-bit value, 0 to 15, giving the body's size in bytes. Decode passes it to
                    // the body, which turns it into a bit limit of CN_ID_LEN times 8.
                    return this.epo;
                }
                internal set
                {
                    this.epo = value;
                }
            }
            
            /// <summary>
            /// OptionalINCL_CN_ID_TYPE_001 property
            /// </summary>
            public PchMcmapSyncChannel.ID_RECORDS_ARRAYElement.TagINCL_CN_ID_TYPE_001 OptionalINCL_CN_ID_TYPE_001
            {
                get
                {
                    // Non-null only after Decode has read a CN_ID_TYPE of 1.
                    return this.epp;
                }
                internal set
                {
                    this.epp = value;
                }
            }
            
            /// <summary>
            /// OptionalINCL_CN_ID_TYPE_not_001 property
            /// </summary>
            public PchMcmapSyncChannel.ID_RECORDS_ARRAYElement.TagINCL_CN_ID_TYPE_not_001 OptionalINCL_CN_ID_TYPE_not_001
            {
                get
                {
                    // Non-null after Decode whenever CN_ID_TYPE is not 1, including 0 and 2
                    // through 7.
                    return this.epq;
                }
                internal set
                {
                    this.epq = value;
                }
            }
            
            /// <summary>
            /// Decode function
            /// </summary>
            /// <param name="frame">DataFrame value</param>
            /// <param name="cursor">Cursor value</param>
            /// <param name="context">DecoderContext value</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Type and length are read first and in this order: the type chooses the body
                // layout and the length bounds it, so both must be known before the body is
                // decoded.
                this.CN_ID_TYPE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.CN_ID_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                // For example, type 1 with length 3 decodes six 4-bit values under a 24-bit limit,
                // while type 2 with length 3 decodes three single bytes under the same 24-bit
                // limit.
                if ((this.CN_ID_TYPE == 1))
                {
                    TagINCL_CN_ID_TYPE_001 tagINCL_CNIDTYPE001 = new TagINCL_CN_ID_TYPE_001();
                    // The length is passed in as a parameter because the body class holds no
                    // reference back to this record.
                    tagINCL_CNIDTYPE001.Decode(frame, cursor, context, this.CN_ID_LEN);
                    this.OptionalINCL_CN_ID_TYPE_001 = tagINCL_CNIDTYPE001;
                }
                else
                {
                    TagINCL_CN_ID_TYPE_not_001 tagINCL_CNIDTYPEnot001 = new TagINCL_CN_ID_TYPE_not_001();
                    tagINCL_CNIDTYPEnot001.Decode(frame, cursor, context, this.CN_ID_LEN);
                    this.OptionalINCL_CN_ID_TYPE_not_001 = tagINCL_CNIDTYPEnot001;
                }
            }

            /// <summary>
            /// Body for type 1: six 4-bit digits, three for GALSAREN then three for MNC, read in the
            /// order the properties are numbered.
            /// </summary>
            [Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_CN_ID_TYPE_001
            {
                
                /// <summary>
                /// GALSAREN_1 variable
                /// </summary>
                private byte epr;
                
                /// <summary>
                /// GALSAREN_2 variable
                /// </summary>
                private byte eps;
                
                /// <summary>
                /// GALSAREN_3 variable
                /// </summary>
                private byte ept;
                
                /// <summary>
                /// MNC_1 variable
                /// </summary>
                private byte epu;
                
                /// <summary>
                /// MNC_2 variable
                /// </summary>
                private byte epv;
                
                /// <summary>
                /// MNC_3 variable
                /// </summary>
                private byte epw;
                
                /// <summary>
                /// GALSAREN_1 property
                /// </summary>
                public byte GALSAREN_1
                {
                    get
                    {
                        // Each of the six values in this block is a 4-bit read, so it ranges from
                        // 0 to 15 and always fits the byte.
                        return this.epr;
                    }
                    internal set
                    {
                        this.epr = value;
                    }
                }
                
                /// <summary>
                /// GALSAREN_2 property
                /// </summary>
                public byte GALSAREN_2
                {
                    get
                    {
                        return this.eps;
                    }
                    internal set
                    {
                        this.eps = value;
                    }
                }
                
                /// <summary>
                /// GALSAREN_3 property
                /// </summary>
                public byte GALSAREN_3
                {
                    get
                    {
                        return this.ept;
                    }
                    internal set
                    {
                        this.ept = value;
                    }
                }
                
                /// <summary>
                /// MNC_1 property
                /// </summary>
                public byte MNC_1
                {
                    get
                    {
                        return this.epu;
                    }
                    internal set
                    {
                        this.epu = value;
                    }
                }
                
                /// <summary>
                /// MNC_2 property
                /// </summary>
                public byte MNC_2
                {
                    get
                    {
                        return this.epv;
                    }
                    internal set
                    {
                        this.epv = value;
                    }
                }
                
                /// <summary>
                /// MNC_3 property
                /// </summary>
                public byte MNC_3
                {
                    get
                    {
                        return this.epw;
                    }
                    internal set
                    {
                        this.epw = value;
                    }
                }
                
                /// <summary>
                /// Decode function
                /// </summary>
                /// <param name="frame">DataFrame value</param>
                /// <param name="cursor">Cursor value</param>
                /// <param name="context">DecoderContext value</param>
                /// <param name="CN_ID_LEN">byte value</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CN_ID_LEN)
                {
                    // Sets a limit of CN_ID_LEN bytes, expressed in bits. With CN_ID_LEN 3 the
                    // limit is 24 bits, exactly the size of the six 4-bit reads below. The int
                    // product stays small: a 4-bit length gives at most 15 times 8, which is 120.
                    cursor.PushBitLimit((CN_ID_LEN 
                                    * 8));
                    // The try/finally ensures the limit is popped even if one of the reads throws.
                    try
                    {
                        this.GALSAREN_1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        this.GALSAREN_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        this.GALSAREN_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        this.MNC_1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        this.MNC_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        this.MNC_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    }
                    finally
                    {
                        // Popping restores the enclosing limit, which for records decoded by
                        // DecodeMessage is the message body limit pushed there.
                        cursor.PopBitLimit();
                    }
                }
            }

            /// <summary>
            /// Body for any CN_ID_TYPE other than 1: raw bytes, one per unit of CN_ID_LEN and at
            /// most 16, read under a limit of CN_ID_LEN bytes.
            /// </summary>
            [Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_CN_ID_TYPE_not_001
            {
                
                /// <summary>
                /// CNID_FIELDS_ARRAY variable
                /// </summary>
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_cN_ID_FIELDS_ARRAY;
                
                /// <summary>
                /// CN_ID_FIELDS_ARRAY property
                /// </summary>
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> CN_ID_FIELDS_ARRAY
                {
                    get
                    {
                        // The getter never returns null: if Decode has not run, it caches and
                        // returns an empty read-only collection. With CN_ID_LEN 0, Decode itself
                        // assigns an empty collection, so the result is empty either way.
                        if ((this.m_cN_ID_FIELDS_ARRAY == null))
                        {
                            this.m_cN_ID_FIELDS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return this.m_cN_ID_FIELDS_ARRAY;
                    }
                    internal set
                    {
                        this.m_cN_ID_FIELDS_ARRAY = value;
                    }
                }
                
                /// <summary>
                /// Decode function
                /// </summary>
                /// <param name="frame">DataFrame value</param>
                /// <param name="cursor">Cursor value</param>
                /// <param name="context">DecoderContext value</param>
                /// <param name="CN_ID_LEN">byte value</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CN_ID_LEN)
                {
                    // The limit is CN_ID_LEN times 8 bits. With CN_ID_LEN 5 that is 40 bits, which
                    // matches the five one-byte reads the loop makes.
                    cursor.PushBitLimit((CN_ID_LEN 
                                    * 8));
                    try
                    {
                        // Capacity is the smaller of CN_ID_LEN and 16. A 4-bit length is at most
                        // 15, so the loop below reads exactly CN_ID_LEN bytes.
                        List<byte> cNIDFIELDSARRAY = new List<byte>((((long)(CN_ID_LEN)) <= 16 ? CN_ID_LEN : 16));
                        for (int ii = 0; ((ii < 16) 
                                    && (ii < CN_ID_LEN)); ii = (ii + 1))
                        {
                            // Each call takes the next byte from the shared cursor, so the bytes
                            // are stored in the order they appear in the frame.
                            cNIDFIELDSARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }
                        // The read-only wrapper replaces any earlier value, including the empty
                        // collection the getter may have cached.
                        this.CN_ID_FIELDS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(cNIDFIELDSARRAY);
                    }
                    finally
                    {
                        // Runs even if a byte read throws, restoring the enclosing limit before
                        // control returns to the record's Decode.
                        cursor.PopBitLimit();
                    }
                }
            }
        }

        /// <summary>
        /// Block decoded only when MC_PARAMS is 1. Its five fields are read in a fixed order
        /// totalling 93 bits. It sets no bit limit of its own, so it reads under the message body
        /// limit pushed in DecodeMessage.
        /// </summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_MC_PARAMS
        {
            
            /// <summary>
            /// LCSTATE variable
            /// </summary>
            private ulong epx;
            
            /// <summary>
            /// SYSTIME variable
            /// </summary>
            private ulong epy;
            
            /// <summary>
            /// LPSEC variable
            /// </summary>
            private byte epz;
            
            /// <summary>
            /// LTMOFF variable
            /// </summary>
            private byte eqa;
            
            /// <summary>
            /// DAYLT variable
            /// </summary>
            private byte eqb;
            
            /// <summary>
            /// LC_STATE property
            /// </summary>
            public ulong LC_STATE
            {
                get
                {
                    // Comes from a 42-bit read, which is more than a uint can hold; hence the
                    // ulong. Values run from 0 up to 2 to the 42 minus 1.
                    return this.epx;
                }
                internal set
                {
                    this.epx = value;
                }
            }
            
            /// <summary>
            /// SYS_TIME property
            /// </summary>
            public ulong SYS_TIME
            {
                get
                {
                    // Comes from a 36-bit read, which also exceeds a uint, so it is held in a
                    // ulong.
                    return this.epy;
                }
                internal set
                {
                    this.epy = value;
                }
            }
            
            /// <summary>
            /// LP_SEC property
            /// </summary>
            public byte LP_SEC
            {
                get
                {
                    // A full byte, 0 to 255.
                    return this.epz;
                }
                internal set
                {
                    this.epz = value;
                }
            }
            
            /// <summary>
            /// LTM_OFF property
            /// </summary>
            public byte LTM_OFF
            {
                get
                {
                    // A 6-bit read, so 0 to 63.
                    return this.eqa;
                }
                internal set
                {
                    this.eqa = value;
                }
            }
            
            /// <summary>
            /// DAYLT property
            /// </summary>
            public byte DAYLT
            {
                get
                {
                    // A single bit, 0 or 1.
                    return this.eqb;
                }
                internal set
                {
                    this.eqb = value;
                }
            }
            
            /// <summary>
            /// Decode function
            /// </summary>
            /// <param name="frame">DataFrame value</param>
            /// <param name="cursor">Cursor value</param>
            /// <param name="context">DecoderContext value</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Uses the 64-bit reader because 42 bits do not fit the 32-bit one. SYS_TIME then
                // starts 42 bits further on.
                this.LC_STATE = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 42);
                this.SYS_TIME = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 36);
                // A byte read with no width argument, which moves the cursor on by 8 bits before
                // LTM_OFF.
                this.LP_SEC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.LTM_OFF = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                this.DAYLT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }

        /// <summary>
        /// Block decoded when DIF_FREQ_PARAMS is 1: 40 bits of fixed fields, then a TagRevA block
        /// only when the protocol revision recorded in the decoder context is 7 or higher. It sets
        /// no limit of its own and reads under the message body limit.
        /// </summary>
        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_DIF_FREQ_PARAMS
        {
            
            /// <summary>
            /// PREVLEVEL variable
            /// </summary>
            private byte eqc;
            
            /// <summary>
            /// MINPREVLEVEL variable
            /// </summary>
            private byte eqd;
            
            /// <summary>
            /// PRAT variable
            /// </summary>
            private byte eqe;
            
            /// <summary>
            /// CDMAFREQ variable
            /// </summary>
            private ushort eqf;
            
            /// <summary>
            /// EXTCDMAFREQ variable
            /// </summary>
            private ushort eqg;
            
            /// <summary>
            /// optionalRevA variable
            /// </summary>
            private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA eqh;
            
            /// <summary>
            /// P_REV_LEVEL property
            /// </summary>
            public byte P_REV_LEVEL
            {
                get
                {
                    // One byte, the first field of the block.
                    return this.eqc;
                }
                internal set
                {
                    this.eqc = value;
                }
            }
            
            /// <summary>
            /// MIN_P_REV_LEVEL property
            /// </summary>
            public byte MIN_P_REV_LEVEL
            {
                get
                {
                    return this.eqd;
                }
                internal set
                {
                    this.eqd = value;
                }
            }
            
            /// <summary>
            /// PRAT property
            /// </summary>
            public byte PRAT
            {
                get
                {
                    return this.eqe;
                }
                internal set
                {
                    this.eqe = value;
                }
            }
            
            /// <summary>
            /// CDMA_FREQ property
            /// </summary>
            public ushort CDMA_FREQ
            {
                get
                {
                    // An 11-bit read, 0 to 2047, so it needs a ushort rather than a byte.
                    // EXT_CDMA_FREQ has the same width and follows directly.
                    return this.eqf;
                }
                internal set
                {
                    this.eqf = value;
                }
            }
            
            /// <summary>
            /// EXT_CDMA_FREQ property
            /// </summary>
            public ushort EXT_CDMA_FREQ
            {
                get
                {
                    return this.eqg;
                }
                internal set
                {
                    this.eqg = value;
                }
            }
            
            /// <summary>
            /// OptionalRevA property
            /// </summary>
            public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA OptionalRevA
            {
                get
                {
                    // Null when the recorded protocol revision is below 7, and also when none is
                    // recorded, because the check then falls back to 6.
                    return this.eqh;
                }
                internal set
                {
                    this.eqh = value;
                }
            }
            
            /// <summary>
            /// Decode function
            /// </summary>
            /// <param name="frame">DataFrame value</param>
            /// <param name="cursor">Cursor value</param>
            /// <param name="context">DecoderContext value</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The fixed fields are read in this order: two bytes, 2 bits, then two 11-bit
                // values, 40 bits in all, before the revision check.
                this.P_REV_LEVEL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MIN_P_REV_LEVEL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PRAT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.CDMA_FREQ = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                this.EXT_CDMA_FREQ = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                // Reads ProtocolRevisionInUse from the context's history, using 6 when nothing is
                // stored. With no stored value, 6 is below 7 and TagRevA is skipped; with a stored
                // 7 or more, TagRevA is decoded. The decision depends on the context, not on
                // P_REV_LEVEL read a few lines above.
                if ((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
                {
                    TagRevA tagRevA = new TagRevA();
                    // TagRevA continues on the same cursor, right after EXT_CDMA_FREQ.
                    tagRevA.Decode(frame, cursor, context);
                    this.OptionalRevA = tagRevA;
                }
            }

            /// <summary>
            /// Three 1-bit flags, each read immediately before the block it controls, so flags and
            /// bodies are interleaved: the SR1_BCCH flag and its block, then the SR1_TD flag and
            /// its block, then the SR3 flag and its block. When a flag is 0, the next flag follows
            /// at once and that property stays null.
            /// </summary>
            [Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagRevA
            {
                
                /// <summary>
                /// SR1BCCHSUPPORTED variable
                /// </summary>
                private byte eqi;
                
                /// <summary>
                /// optionalINCLSR1BCCHSUPPORTED variable
                /// </summary>
                private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR1_BCCH_SUPPORTED eqj;
                
                /// <summary>
                /// SR1TDINCL variable
                /// </summary>
                private byte eqk;
                
                /// <summary>
                /// optionalINCLSR1TDINCL variable
                /// </summary>
                private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR1_TD_INCL eql;
                
                /// <summary>
                /// SR3SUPPORTED variable
                /// </summary>
                private byte eqm;
                
                /// <summary>
                /// optionalINCLSR3SUPPORTED variable
                /// </summary>
                private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR3_SUPPORTED eqn;
                
                /// <summary>
                /// SR1_BCCH_SUPPORTED property
                /// </summary>
                public byte SR1_BCCH_SUPPORTED
                {
                    get
                    {
                        // A 1-bit flag; when it is 1, its block follows directly in the frame.
                        return this.eqi;
                    }
                    internal set
                    {
                        this.eqi = value;
                    }
                }
                
                /// <summary>
                /// OptionalINCL_SR1_BCCH_SUPPORTED property
                /// </summary>
                public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR1_BCCH_SUPPORTED OptionalINCL_SR1_BCCH_SUPPORTED
                {
                    get
                    {
                        // Null unless SR1_BCCH_SUPPORTED was decoded as 1.
                        return this.eqj;
                    }
                    internal set
                    {
                        this.eqj = value;
                    }
                }
                
                /// <summary>
                /// SR1_TD_INCL property
                /// </summary>
                public byte SR1_TD_INCL
                {
                    get
                    {
                        return this.eqk;
                    }
                    internal set
                    {
                        this.eqk = value;
                    }
                }
                
                /// <summary>
                /// OptionalINCL_SR1_TD_INCL property
                /// </summary>
                public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR1_TD_INCL OptionalINCL_SR1_TD_INCL
                {
                    get
                    {
                        // Null unless SR1_TD_INCL was decoded as 1.
                        return this.eql;
                    }
                    internal set
                    {
                        this.eql = value;
                    }
                }
                
                /// <summary>
                /// SR3_SUPPORTED property
                /// </summary>
                public byte SR3_SUPPORTED
                {
                    get
                    {
                        return this.eqm;
                    }
                    internal set
                    {
                        this.eqm = value;
                    }
                }
                
                /// <summary>
                /// OptionalINCL_SR3_SUPPORTED property
                /// </summary>
                public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR3_SUPPORTED OptionalINCL_SR3_SUPPORTED
                {
                    get
                    {
                        // Null unless SR3_SUPPORTED was decoded as 1.
                        return this.eqn;
                    }
                    internal set
                    {
                        this.eqn = value;
                    }
                }
                
                /// <summary>
                /// Decode function
                /// </summary>
                /// <param name="frame">DataFrame value</param>
                /// <param name="cursor">Cursor value</param>
                /// <param name="context">DecoderContext value</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // For example, flags 1, 0, 1 decode the BCCH block, skip the TD block
                    // entirely, and then decode the SR3 block. The second flag is read right after
                    // the BCCH block's last bit, so any change to a block's width shifts every
                    // later read.
                    this.SR1_BCCH_SUPPORTED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((this.SR1_BCCH_SUPPORTED == 1))
                    {
                        TagINCL_SR1_BCCH_SUPPORTED tagINCL_SR1BCCHSUPPORTED = new TagINCL_SR1_BCCH_SUPPORTED();
                        tagINCL_SR1BCCHSUPPORTED.Decode(frame, cursor, context);
                        this.OptionalINCL_SR1_BCCH_SUPPORTED = tagINCL_SR1BCCHSUPPORTED;
                    }
                    // Read only after any BCCH block has been consumed, so its position depends on
                    // the first flag and on that block's own inner flag.
                    this.SR1_TD_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((this.SR1_TD_INCL == 1))
                    {
                        TagINCL_SR1_TD_INCL tagINCL_SR1TDINCL = new TagINCL_SR1_TD_INCL();
                        tagINCL_SR1TDINCL.Decode(frame, cursor, context);
                        this.OptionalINCL_SR1_TD_INCL = tagINCL_SR1TDINCL;
                    }
                    // The last flag of the block, read after any TD block, which is 18 bits when
                    // present.
                    this.SR3_SUPPORTED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((this.SR3_SUPPORTED == 1))
                    {
                        TagINCL_SR3_SUPPORTED tagINCL_SR3SUPPORTED = new TagINCL_SR3_SUPPORTED();
                        tagINCL_SR3SUPPORTED.Decode(frame, cursor, context);
                        this.OptionalINCL_SR3_SUPPORTED = tagINCL_SR3SUPPORTED;
                    }
                }

                /// <summary>
                /// Holds one more flag and, when that flag is 1, a 14-bit sub-block (11 + 2 + 1).
                /// With the flag at 0, this block takes just 1 bit.
                /// </summary>
                [Serializable()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_SR1_BCCH_SUPPORTED
                {
                    
                    /// <summary>
                    /// SR1NONTDFREQINCL variable
                    /// </summary>
                    private byte eqo;
                    
                    /// <summary>
                    /// optionalINCLSR1NONTDFREQINCL variable
                    /// </summary>
                    private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR1_BCCH_SUPPORTED.TagINCL_SR1_NON_TD_FREQ_INCL eqp;
                    
                    /// <summary>
                    /// SR1_NON_TD_FREQ_INCL property
                    /// </summary>
                    public byte SR1_NON_TD_FREQ_INCL
                    {
                        get
                        {
                            return this.eqo;
                        }
                        internal set
                        {
                            this.eqo = value;
                        }
                    }
                    
                    /// <summary>
                    /// OptionalINCL_SR1_NON_TD_FREQ_INCL property
                    /// </summary>
                    public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR1_BCCH_SUPPORTED.TagINCL_SR1_NON_TD_FREQ_INCL OptionalINCL_SR1_NON_TD_FREQ_INCL
                    {
                        get
                        {
                            return this.eqp;
                        }
                        internal set
                        {
                            this.eqp = value;
                        }
                    }
                    
                    /// <summary>
                    /// Decode function
                    /// </summary>
                    /// <param name="frame">DataFrame value</param>
                    /// <param name="cursor">Cursor value</param>
                    /// <param name="context">DecoderContext value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // Only the exact value 1 brings in the sub-block; with 0, the property
                        // below stays null and the cursor moves on to SR1_TD_INCL.
                        this.SR1_NON_TD_FREQ_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        if ((this.SR1_NON_TD_FREQ_INCL == 1))
                        {
                            TagINCL_SR1_NON_TD_FREQ_INCL tagINCL_SR1NONTDFREQINCL = new TagINCL_SR1_NON_TD_FREQ_INCL();
                            tagINCL_SR1NONTDFREQINCL.Decode(frame, cursor, context);
                            this.OptionalINCL_SR1_NON_TD_FREQ_INCL = tagINCL_SR1NONTDFREQINCL;
                        }
                    }

                    /// <summary>
                    /// Three fixed fields of 11, 2 and 1 bits, read in that order with no
                    /// condition.
                    /// </summary>
                    [Serializable()]
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_SR1_NON_TD_FREQ_INCL
                    {
                        
                        /// <summary>
                        /// SR1CDMAFREQNONTD variable
                        /// </summary>
                        private ushort eqq;
                        
                        /// <summary>
                        /// SR1BRATNONTD variable
                        /// </summary>
                        private byte eqr;
                        
                        /// <summary>
                        /// SR1BCCHNTDCODERATE variable
                        /// </summary>
                        private byte eqs;
                        
                        /// <summary>
                        /// SR1_CDMA_FREQ_NON_TD property
                        /// </summary>
                        public ushort SR1_CDMA_FREQ_NON_TD
                        {
                            get
                            {
                                // An 11-bit read, 0 to 2047, held in a ushort.
                                return this.eqq;
                            }
                            internal set
                            {
                                this.eqq = value;
                            }
                        }
                        
                        /// <summary>
                        /// SR1_BRAT_NON_TD property
                        /// </summary>
                        public byte SR1_BRAT_NON_TD
                        {
                            get
                            {
                                return this.eqr;
                            }
                            internal set
                            {
                                this.eqr = value;
                            }
                        }
                        
                        /// <summary>
                        /// SR1_BCCH_NTD_CODE_RATE property
                        /// </summary>
                        public byte SR1_BCCH_NTD_CODE_RATE
                        {
                            get
                            {
                                return this.eqs;
                            }
                            internal set
                            {
                                this.eqs = value;
                            }
                        }
                        
                        /// <summary>
                        /// Decode function
                        /// </summary>
                        /// <param name="frame">DataFrame value</param>
                        /// <param name="cursor">Cursor value</param>
                        /// <param name="context">DecoderContext value</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // The widths must stay 11, 2 and 1 in this order, since the parent's
                            // next flag is read right after the last bit.
                            this.SR1_CDMA_FREQ_NON_TD = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                            this.SR1_BRAT_NON_TD = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                            this.SR1_BCCH_NTD_CODE_RATE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                    }
                }

                /// <summary>
                /// Five fixed fields totalling 18 bits (11, 2, 1, 2 and 2), read in declaration
                /// order with no condition.
                /// </summary>
                [Serializable()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_SR1_TD_INCL
                {
                    
                    /// <summary>
                    /// SR1CDMAFREQTD variable
                    /// </summary>
                    private ushort eqt;
                    
                    /// <summary>
                    /// SR1BRATTD variable
                    /// </summary>
                    private byte equ;
                    
                    /// <summary>
                    /// SR1BCCHTDCODERATE variable
                    /// </summary>
                    private byte eqv;
                    
                    /// <summary>
                    /// SR1TDMODE variable
                    /// </summary>
                    private byte eqw;
                    
                    /// <summary>
                    /// SR1TDPOWERLEVEL variable
                    /// </summary>
                    private byte eqx;
                    
                    /// <summary>
                    /// SR1_CDMA_FREQ_TD property
                    /// </summary>
                    public ushort SR1_CDMA_FREQ_TD
                    {
                        get
                        {
                            // An 11-bit read, 0 to 2047, so it needs a ushort.
                            return this.eqt;
                        }
                        internal set
                        {
                            this.eqt = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR1_BRAT_TD property
                    /// </summary>
                    public byte SR1_BRAT_TD
                    {
                        get
                        {
                            return this.equ;
                        }
                        internal set
                        {
                            this.equ = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR1_BCCH_TD_CODE_RATE property
                    /// </summary>
                    public byte SR1_BCCH_TD_CODE_RATE
                    {
                        get
                        {
                            return this.eqv;
                        }
                        internal set
                        {
                            this.eqv = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR1_TD_MODE property
                    /// </summary>
                    public byte SR1_TD_MODE
                    {
                        get
                        {
                            // A 2-bit read, 0 to 3; SR1_TD_POWER_LEVEL has the same width.
                            return this.eqw;
                        }
                        internal set
                        {
                            this.eqw = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR1_TD_POWER_LEVEL property
                    /// </summary>
                    public byte SR1_TD_POWER_LEVEL
                    {
                        get
                        {
                            return this.eqx;
                        }
                        internal set
                        {
                            this.eqx = value;
                        }
                    }
                    
                    /// <summary>
                    /// Decode function
                    /// </summary>
                    /// <param name="frame">DataFrame value</param>
                    /// <param name="cursor">Cursor value</param>
                    /// <param name="context">DecoderContext value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // The order matches the frame: frequency, 2-bit rate, 1-bit code rate,
                        // 2-bit mode, 2-bit power level.
                        this.SR1_CDMA_FREQ_TD = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                        this.SR1_BRAT_TD = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        this.SR1_BCCH_TD_CODE_RATE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        this.SR1_TD_MODE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        this.SR1_TD_POWER_LEVEL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    }
                }

                /// <summary>
                /// A flag, the optional 11-bit center frequency when that flag is 1, then four
                /// fixed fields of 2, 2, 3 and 3 bits. Because the optional part sits in the
                /// middle, the fixed fields start either 1 or 12 bits into the block.
                /// </summary>
                [Serializable()]
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_SR3_SUPPORTED
                {
                    
                    /// <summary>
                    /// SR3CENTERFREQINCL variable
                    /// </summary>
                    private byte eqy;
                    
                    /// <summary>
                    /// optionalINCLSR3CENTERFREQINCL variable
                    /// </summary>
                    private PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR3_SUPPORTED.TagINCL_SR3_CENTER_FREQ_INCL eqz;
                    
                    /// <summary>
                    /// SR3BRAT variable
                    /// </summary>
                    private byte era;
                    
                    /// <summary>
                    /// SR3PRIMARYPILOT variable
                    /// </summary>
                    private byte erb;
                    
                    /// <summary>
                    /// SR3PILOTPOWER1 variable
                    /// </summary>
                    private byte erc;
                    
                    /// <summary>
                    /// SR3PILOTPOWER2 variable
                    /// </summary>
                    private byte erd;
                    
                    /// <summary>
                    /// SR3_CENTER_FREQ_INCL property
                    /// </summary>
                    public byte SR3_CENTER_FREQ_INCL
                    {
                        get
                        {
                            // A 1-bit flag; only 1 brings in OptionalINCL_SR3_CENTER_FREQ_INCL.
                            return this.eqy;
                        }
                        internal set
                        {
                            this.eqy = value;
                        }
                    }
                    
                    /// <summary>
                    /// OptionalINCL_SR3_CENTER_FREQ_INCL property
                    /// </summary>
                    public PchMcmapSyncChannel.TagINCL_DIF_FREQ_PARAMS.TagRevA.TagINCL_SR3_SUPPORTED.TagINCL_SR3_CENTER_FREQ_INCL OptionalINCL_SR3_CENTER_FREQ_INCL
                    {
                        get
                        {
                            // Null unless SR3_CENTER_FREQ_INCL was decoded as 1.
                            return this.eqz;
                        }
                        internal set
                        {
                            this.eqz = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR3_BRAT property
                    /// </summary>
                    public byte SR3_BRAT
                    {
                        get
                        {
                            // A 2-bit read, 0 to 3, as is SR3_PRIMARY_PILOT.
                            return this.era;
                        }
                        internal set
                        {
                            this.era = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR3_PRIMARY_PILOT property
                    /// </summary>
                    public byte SR3_PRIMARY_PILOT
                    {
                        get
                        {
                            return this.erb;
                        }
                        internal set
                        {
                            this.erb = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR3_PILOT_POWER1 property
                    /// </summary>
                    public byte SR3_PILOT_POWER1
                    {
                        get
                        {
                            // A 3-bit read, 0 to 7, as is SR3_PILOT_POWER2.
                            return this.erc;
                        }
                        internal set
                        {
                            this.erc = value;
                        }
                    }
                    
                    /// <summary>
                    /// SR3_PILOT_POWER2 property
                    /// </summary>
                    public byte SR3_PILOT_POWER2
                    {
                        get
                        {
                            return this.erd;
                        }
                        internal set
                        {
                            this.erd = value;
                        }
                    }
                    
                    /// <summary>
                    /// Decode function
                    /// </summary>
                    /// <param name="frame">DataFrame value</param>
                    /// <param name="cursor">Cursor value</param>
                    /// <param name="context">DecoderContext value</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        // For example, a flag of 1 gives 1 + 11 + 10 = 22 bits for this block,
                        // while a flag of 0 gives 1 + 10 = 11 bits.
                        this.SR3_CENTER_FREQ_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        if ((this.SR3_CENTER_FREQ_INCL == 1))
                        {
                            TagINCL_SR3_CENTER_FREQ_INCL tagINCL_SR3CENTERFREQINCL = new TagINCL_SR3_CENTER_FREQ_INCL();
                            tagINCL_SR3CENTERFREQINCL.Decode(frame, cursor, context);
                            this.OptionalINCL_SR3_CENTER_FREQ_INCL = tagINCL_SR3CENTERFREQINCL;
                        }
                        // These four fields are read whether or not the center frequency was
                        // present, and always after it.
                        this.SR3_BRAT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        this.SR3_PRIMARY_PILOT = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        this.SR3_PILOT_POWER1 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                        this.SR3_PILOT_POWER2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    }

                    /// <summary>
                    /// A single 11-bit field, decoded only when SR3_CENTER_FREQ_INCL is 1.
                    /// </summary>
                    [Serializable()]
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_SR3_CENTER_FREQ_INCL
                    {
                        
                        /// <summary>
                        /// SR3CENTERFREQ variable
                        /// </summary>
                        private ushort ere;
                        
                        /// <summary>
                        /// SR3_CENTER_FREQ property
                        /// </summary>
                        public ushort SR3_CENTER_FREQ
                        {
                            get
                            {
                                return this.ere;
                            }
                            internal set
                            {
                                this.ere = value;
                            }
                        }
                        
                        /// <summary>
                        /// Decode function
                        /// </summary>
                        /// <param name="frame">DataFrame value</param>
                        /// <param name="cursor">Cursor value</param>
                        /// <param name="context">DecoderContext value</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // An 11-bit read, 0 to 2047, cast to ushort. After it the cursor sits
                            // at SR3_BRAT in the parent block.
                            this.SR3_CENTER_FREQ = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                        }
                    }
                }
            }
        }
    }
}
