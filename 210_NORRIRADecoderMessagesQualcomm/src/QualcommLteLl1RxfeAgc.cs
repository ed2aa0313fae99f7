/*
 * Decodes one LTE log record body into a version byte and, for versions 4 and 21 only, a nested
 * TagVersionKnown block. DecodeMessage first lets the base class consume its part of the frame. It
 * then reads the version from the shared cursor, warns on versions outside 4 to 21, and hands the
 * same cursor to TagVersionKnown.Decode. That method unpacks a packed 24-bit header through a
 * private byte copy, decodes the version 21 carrier word via Tagver21, skips fixed-width gaps, and
 * fills the RSSI and two CRS power estimates. Reads on the shared cursor advance it in sequence,
 * so the call order fixes the bit layout.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [MessageAttribute(MessageIdentity.QualcommLteLl1RxfeAgc),
     ParentMessageAttribute(45330, typeof(QualcommLteLogrecordMessage)),
     DisplayName(@"LL1 CRS TXRX Power")]
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteLl1RxfeAgc : QualcommLteLogrecordMessage
    {
        private byte _Version;
        
        /// <summary>
        /// Stays null unless the version byte is 4 or 21; versions 5 to 20 raise no warning and
        /// decode no further fields.
        /// </summary>
        private TagVersionKnown _OptionalVersionKnown;
        
        /// <summary>
        /// Identification hook: builds the message through DecodedMessage.InternalCreateMessage
        /// with this concrete type, without reading the cursor or the context.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1RxfeAgc));
        }
        
        /// <summary>
        /// Factory paired with the protected constructor; it only wraps the identity and frame, so
        /// the fields keep their defaults until DecodeMessage runs.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLl1RxfeAgc(identity, data);
        }
        
        protected QualcommLteLl1RxfeAgc(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte Version
        {
            get
            {
                return this._Version;
            }
            internal set
            {
                this._Version = value;
            }
        }
        
        public TagVersionKnown OptionalVersionKnown
        {
            get
            {
                return this._OptionalVersionKnown;
            }
            internal set
            {
                this._OptionalVersionKnown = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first so the base record fields are consumed before the version byte is read
            // from the same cursor.
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The test reduces to a version below 4 or above 21, because any value above 21
            // already differs from 4 and 21. The reported span is the 8 bits just read; for
            // example, a cursor at bit 40 after the read reports bits 32 to 39.
            bool p1 = this.Version < 4;
            bool p2 = this.Version > 21;
            bool p3 = this.Version != 4;
            bool p4 = this.Version != 21;
            if ((p1 || (p2 && p3 && p4)))
            {
                context.AddRangeFaultWarning("Version", (object)(this.Version), DecodingFaultReasons.UnknownVersion, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            // Versions 4 and 21 build the same block type, and the version is passed on so
            // TagVersionKnown can add the version 21 field and gap.
            if ((this.Version == 4))
            {
                TagVersionKnown ver4 = new TagVersionKnown();
                ver4.Decode(frame, cursor, context, this.Version);
                this.OptionalVersionKnown = ver4;
            }
            if ((this.Version == 21))
            {
                TagVersionKnown ver21 = new TagVersionKnown();
                ver21.Decode(frame, cursor, context, this.Version);
                this.OptionalVersionKnown = ver21;
            }
        }
        
        /// <summary>
        /// Holds the decoded body shared by versions 4 and 21, with the version 21 carrier word
        /// kept in Optionalver21.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionKnown
        {
            private byte _Target;
            
            private byte _SubframeNumber;
            
            private ushort _SystemFrameNumber;
            
            private byte _RxAntennaIndex;
            
            private byte _AgcMode;
            
            /// <summary>
            /// Set only when Decode receives version 21; null for version 4.
            /// </summary>
            private Tagver21 _Optionalver21;
            
            private IeRxfeRssiEstimate _RssiEstimateAnt0;
            
            private IeRxfeCrsRelativePowerEstimate _PowerEstimateTx0;
            
            private IeRxfeCrsRelativePowerEstimate _PowerEstimateTx1;
            
            public byte Target
            {
                get
                {
                    return this._Target;
                }
                internal set
                {
                    this._Target = value;
                }
            }
            
            public byte SubframeNumber
            {
                get
                {
                    return this._SubframeNumber;
                }
                internal set
                {
                    this._SubframeNumber = value;
                }
            }
            
            public ushort SystemFrameNumber
            {
                get
                {
                    return this._SystemFrameNumber;
                }
                internal set
                {
                    this._SystemFrameNumber = value;
                }
            }
            
            public byte RxAntennaIndex
            {
                get
                {
                    return this._RxAntennaIndex;
                }
                internal set
                {
                    this._RxAntennaIndex = value;
                }
            }
            
            public byte AgcMode
            {
                get
                {
                    return this._AgcMode;
                }
                internal set
                {
                    this._AgcMode = value;
                }
            }
            
            public Tagver21 Optionalver21
            {
                get
                {
                    return this._Optionalver21;
                }
                internal set
                {
                    this._Optionalver21 = value;
                }
            }
            
            public IeRxfeRssiEstimate RssiEstimateAnt0
            {
                get
                {
                    return this._RssiEstimateAnt0;
                }
                internal set
                {
                    this._RssiEstimateAnt0 = value;
                }
            }
            
            public IeRxfeCrsRelativePowerEstimate PowerEstimateTx0
            {
                get
                {
                    return this._PowerEstimateTx0;
                }
                internal set
                {
                    this._PowerEstimateTx0 = value;
                }
            }
            
            public IeRxfeCrsRelativePowerEstimate PowerEstimateTx1
            {
                get
                {
                    return this._PowerEstimateTx1;
                }
                internal set
                {
                    this._PowerEstimateTx1 = value;
                }
            }
            
            /// <summary>
            /// Consumes from the shared cursor, in this order: a 24-bit header, a 32-bit carrier
            /// word for version 21 only, a 96-bit gap, the RSSI estimate, a further 32-bit gap for
            /// version 21 only, a 608-bit gap, then the Tx0 and Tx1 power estimates.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                // The 24-bit little-endian word is copied into three bytes, most significant
                // first, so the bit fields can be read with a big-endian reader; for example, val1
                // 0x123456 gives the bytes 0x12, 0x34 and 0x56.
                uint val1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] b3 = new byte[3];
                b3[0] = ((byte)(((val1 >> 16) & 0xFF)));
                b3[1] = ((byte)(((val1 >> 8) & 0xFF)));
                b3[2] = ((byte)((val1 & 0xFF)));
                // A separate cursor over the three-byte copy, so reads through it leave the shared
                // cursor where the 24-bit read put it. The widths 4, 4, 10, 1 and 4 plus the one
                // skipped bit add up to 24.
                ReverseCursor sub0 = new ReverseCursor(24, true);
                this.Target = ((byte)(DataBitConverter.ToUInt32BigEndian(b3, sub0, 4)));
                this.SubframeNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(b3, sub0, 4)));
                // With 10 bits the value ranges from 0 to 1023, so it is kept as a ushort rather
                // than a byte.
                this.SystemFrameNumber = ((ushort)(DataBitConverter.ToUInt32BigEndian(b3, sub0, 10)));
                this.RxAntennaIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(b3, sub0, 1)));
                this.AgcMode = ((byte)(DataBitConverter.ToUInt32BigEndian(b3, sub0, 4)));
                // Skips the final bit so the sub-cursor covers the whole 24-bit word.
                sub0.Move(1);
                if ((Version == 21))
                {
                    Tagver21 ver21;
                    (ver21 = new Tagver21()).Decode(frame, cursor, context);
                    this.Optionalver21 = ver21;
                }
                // Fixed skip of 96 bits, or 12 bytes, over data that is not decoded here.
                cursor.Move(96);
                IeRxfeRssiEstimate rssi;
                (rssi = new IeRxfeRssiEstimate()).Decode(frame, cursor, context);
                this.RssiEstimateAnt0 = rssi;
                if ((Version == 21))
                {
                    // Version 21 records carry 32 more bits, or 4 bytes, at this point. With this
                    // extra step both versions reach the power estimates after the same 608-bit
                    // gap.
                    cursor.Move(32);
                }
                cursor.Move(608);
                IeRxfeCrsRelativePowerEstimate ccrs1;
                (ccrs1 = new IeRxfeCrsRelativePowerEstimate()).Decode(frame, cursor, context);
                this.PowerEstimateTx0 = ccrs1;
                IeRxfeCrsRelativePowerEstimate ccrs2;
                (ccrs2 = new IeRxfeCrsRelativePowerEstimate()).Decode(frame, cursor, context);
                this.PowerEstimateTx1 = ccrs2;
            }
            
            /// <summary>
            /// Decodes the version 21 carrier word, of which only a 4-bit CarrierIndex is kept.
            /// </summary>
            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagver21
            {
                private CarrierIndex _CarrierIndex;
                
                public CarrierIndex CarrierIndex
                {
                    get
                    {
                        return this._CarrierIndex;
                    }
                    internal set
                    {
                        this._CarrierIndex = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Same unpacking as the header: the 32-bit little-endian word is split into
                    // four bytes, most significant first; for example, 0xAABBCCDD gives the bytes
                    // AA, BB, CC and DD.
                    uint val1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] b3 = new byte[4];
                    b3[0] = ((byte)(((val1 >> 24) & 0xFF)));
                    b3[1] = ((byte)(((val1 >> 16) & 0xFF)));
                    b3[2] = ((byte)(((val1 >> 8) & 0xFF)));
                    b3[3] = ((byte)((val1 & 0xFF)));
                    ReverseCursor sub0 = new ReverseCursor(32, true);
                    // The first 4 bits read become CarrierIndex, and the 28-bit skip after it
                    // covers the rest of the 32-bit word.
                    this.CarrierIndex = ((CarrierIndex)(DataBitConverter.ToUInt32BigEndian(b3, sub0, 4)));
                    sub0.Move(28);
                }
            }
        }
    }
}
