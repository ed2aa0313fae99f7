namespace NORRIRA.Decoder.Messages.Pesq {
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>Class used to represent PESQ Ready message</summary>
    [MessageAttribute((MessageIdentity)12634u)]
    [DisplayNameAttribute("AQM Ready")]
    [ParentMessageAttribute(90, typeof(PesqMessage))]
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PesqReady : PesqMessage 
     {
        #region [Member variables]
        /// <summary>The m_algorithm</summary>
        private byte m_algorithm;
        
        /// <summary>The m_reportVersion</summary>
        private byte m_reportVersion;
        
        /// <summary>The m_reserved</summary>
        private ushort m_reserved;
        
        /// <summary>The m_optionalpesqScore</summary>
        private uint? m_optionalpesqScore;
        
        /// <summary>The m_optionalpolqaNbScore</summary>
        private uint? m_optionalpolqaNbScore;
        
        /// <summary>The m_optionalpolqaSwbScore</summary>
        private uint? m_optionalpolqaSwbScore;
        
        /// <summary>The m_calcTime</summary>
        private uint m_calcTime;
        
        /// <summary>The m_volume</summary>
        private int m_volume;
        
        /// <summary>The m_sentence</summary>
        private uint m_sentence;
        
        /// <summary>The m_optionalPesqExtension</summary>
        private TagPesqExtension m_optionalPesqExtension;
        
        /// <summary>The m_optionalRtuDownlink</summary>
        private TagRtuDownlink m_optionalRtuDownlink;
        #endregion
        #region [Constructors]
        /// <summary>Identifies the message.</summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(PesqReady)));

        }
        /// <summary>Creates the message.</summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created Message implementation.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return (new PesqReady(identity, data));
        }
        /// <summary>Initializes a new instance of the <see cref="PesqReady"/> class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected PesqReady(MessageIdentity identity, Frame data)
            : base(identity, data) {
            return;
        }
        #endregion
        #region [Props]
        /// <summary>Gets or sets the algorithm.</summary>
        /// <value>The message algorithm</value>
        public byte algorithm {
            get {
                return (this.m_algorithm);
            }
            internal set {
                this.m_algorithm = value;
            }
        }
        
        /// <summary>Gets or sets the report version.</summary>
        /// <value>The message report version</value>
        public byte ReportVersion {
            get {
                return (this.m_reportVersion);
            }
            internal set {
                this.m_reportVersion = value;
            }
        }
        
        /// <summary>Gets or sets the reserved.</summary>
        /// <value>The message reserved</value>
        public ushort reserved {
            get {
                return (this.m_reserved);
            }
            internal set {
                this.m_reserved = value;
            }
        }
        
        /// <summary>Gets or sets the optional pesq score.</summary>
        /// <value>The message optional pesq score</value>
        public uint? OptionalpesqScore {
            get {
                return (this.m_optionalpesqScore);
            }
            internal set {
                this.m_optionalpesqScore = value;
            }
        }
        
        /// <summary>Gets or sets the optional polqa score NB.</summary>
        /// <value>The message optional polqa score NB</value>
        public uint? OptionalpolqaNbScore {
            get {
                return (this.m_optionalpolqaNbScore);
            }
            internal set {
                this.m_optionalpolqaNbScore = value;
            }
        }
        
        /// <summary>Gets or sets the optional polqa score SWB.</summary>
        /// <value>The message optional polqa score SWB</value>
        public uint? OptionalpolqaSwbScore {
            get {
                return (this.m_optionalpolqaSwbScore);
            }
            internal set {
                this.m_optionalpolqaSwbScore = value;
            }
        }
        
        /// <summary>Gets or sets the calc time.</summary>
        /// <value>The message calc time</value>
        public uint calcTime {
            get {
                return (this.m_calcTime);
            }
            internal set {
                this.m_calcTime = value;
            }
        }
        
        /// <summary>Gets or sets the volume.</summary>
        /// <value>The message volume</value>
        public int volume {
            get {
                return (this.m_volume);
            }
            internal set {
                this.m_volume = value;
            }
        }
        
        /// <summary>Gets or sets the sentence.</summary>
        /// <value>The message sentence</value>
        public uint sentence {
            get {
                return (this.m_sentence);
            }
            internal set {
                this.m_sentence = value;
            }
        }
        
        /// <summary>Gets or sets the optional pesq extension.</summary>
        /// <value>The message optional pesq extension</value>
        public TagPesqExtension OptionalPesqExtension {
            get {
                return (this.m_optionalPesqExtension);
            }
            internal set {
                this.m_optionalPesqExtension = value;
            }
        }
        
        /// <summary>Gets or sets the optional rtu downlink.</summary>
        /// <value>The message optional rtu downlink</value>
        public TagRtuDownlink OptionalRtuDownlink {
            get {
                return (this.m_optionalRtuDownlink);
            }
            internal set {
                this.m_optionalRtuDownlink = value;
            }
        }
        #endregion

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.algorithm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.algorithm > 5)) {
                context.AddRangeFaultWarning("Decoded algorithm is not valid", this.algorithm, "Expected 0-5", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.ReportVersion > 1)) {
                context.AddRangeFaultWarning("Decoded ReportVersion is not valid", this.ReportVersion, "Expected 0-1", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.reserved = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((this.reserved > 0)) {
                context.AddRangeFaultWarning("Decoded reserved is out of range", this.reserved, "Expected 0", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            if (((((this.algorithm == 0) 
                        || (this.algorithm == 1)) 
                        || (this.algorithm == 3)) 
                        || ((this.algorithm == 4) && (this.ReportVersion == 0)))) {
                this.OptionalpesqScore = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            else {
                if ((this.algorithm == 4)) {
                    this.OptionalpolqaNbScore = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
                else {
                    if ((this.algorithm == 5)) {
                        this.OptionalpolqaSwbScore = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    }
                }
            }
            this.calcTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.volume = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.sentence = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (((this.algorithm > 6) 
                        || ((this.algorithm == 3) && (cursor.BitsLeft == 128)))) {
                TagPesqExtension pesqextension = new TagPesqExtension();
                pesqextension.Decode(frame, cursor, context);
                this.OptionalPesqExtension = pesqextension;
            }
            if ((this.ReportVersion > 0)) {
                TagRtuDownlink tagrtudownlink = new TagRtuDownlink();
                tagrtudownlink.Decode(frame, cursor, context);
                this.OptionalRtuDownlink = tagrtudownlink;
            }
        }
        
        /// <summary>Class used to represent TagPesqExtension</summary>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagPesqExtension 
         {
            #region [Member variables]
            /// <summary>The m_continuousMuting</summary>
            private uint m_continuousMuting;
            
            /// <summary>The m_freqAQM1</summary>
            private uint m_freqAQM1;
            
            /// <summary>The m_freqAQM2</summary>
            private uint m_freqAQM2;
            
            /// <summary>The m_crudeDelay</summary>
            private uint m_crudeDelay;
            #endregion
            /// <summary>Gets or sets the continuous muting.</summary>
            /// <value>The message continuous muting</value>
            public uint continuousMuting {
                get {
                    return (this.m_continuousMuting);
                }
                internal set {
                    this.m_continuousMuting = value;
                }
            }
            
            /// <summary>Gets or sets the freq AQM1.</summary>
            /// <value>The message freq AQM1</value>
            public uint freqAQM1 {
                get {
                    return (this.m_freqAQM1);
                }
                internal set {
                    this.m_freqAQM1 = value;
                }
            }
            
            /// <summary>Gets or sets the freq AQM2.</summary>
            /// <value>The message freq AQM2</value>
            public uint freqAQM2 {
                get {
                    return (this.m_freqAQM2);
                }
                internal set {
                    this.m_freqAQM2 = value;
                }
            }
            
            /// <summary>Gets or sets the crude delay.</summary>
            /// <value>The message crude delay</value>
            public uint crudeDelay {
                get {
                    return (this.m_crudeDelay);
                }
                internal set {
                    this.m_crudeDelay = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.continuousMuting = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.freqAQM1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.freqAQM2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.crudeDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
        
        /// <summary>Class used to represent TagRtuDownlink</summary>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRtuDownlink 
         {
            #region [Member variables]
            /// <summary>The m_rtuPlayed</summary>
            private PesqRtuPlayed m_rtuPlayed;
            
            /// <summary>The m_lastSyncStatus</summary>
            private PesqSyncStatus m_lastSyncStatus;
            
            /// <summary>The m_currentSyncStatus</summary>
            private PesqSyncStatus m_currentSyncStatus;
            
            /// <summary>The m_continuousMutingRtu</summary>
            private byte m_continuousMutingRtu;
            
            /// <summary>The m_voiceActivity</summary>
            private byte m_voiceActivity;
            
            /// <summary>The m_jitterDelay</summary>
            private int m_jitterDelay;
            
            /// <summary>The m_maxLevel</summary>
            private byte m_maxLevel;
            #endregion
            /// <summary>Gets or sets the rtu played.</summary>
            /// <value>The message rtu played</value>
            public PesqRtuPlayed RtuPlayed {
                get {
                    return (this.m_rtuPlayed);
                }
                internal set {
                    this.m_rtuPlayed = value;
                }
            }
            
            /// <summary>Gets or sets the last sync status.</summary>
            /// <value>The message last sync status</value>
            public PesqSyncStatus LastSyncStatus {
                get {
                    return (this.m_lastSyncStatus);
                }
                internal set {
                    this.m_lastSyncStatus = value;
                }
            }
            
            /// <summary>Gets or sets the current sync status.</summary>
            /// <value>The message current sync status</value>
            public PesqSyncStatus CurrentSyncStatus {
                get {
                    return (this.m_currentSyncStatus);
                }
                internal set {
                    this.m_currentSyncStatus = value;
                }
            }
            
            /// <summary>Gets or sets the continuous muting RTU.</summary>
            /// <value>The message continuous muting RTU</value>
            public byte ContinuousMutingRtu {
                get {
                    return (this.m_continuousMutingRtu);
                }
                internal set {
                    this.m_continuousMutingRtu = value;
                }
            }
            
            /// <summary>Gets or sets the voice activity.</summary>
            /// <value>The message voice activity</value>
            public byte VoiceActivity {
                get {
                    return (this.m_voiceActivity);
                }
                internal set {
                    this.m_voiceActivity = value;
                }
            }
            
            /// <summary>Gets or sets the jitter delay.</summary>
            /// <value>The message jitter delay</value>
            public int JitterDelay {
                get {
                    return (this.m_jitterDelay);
                }
                internal set {
                    this.m_jitterDelay = value;
                }
            }
            
            /// <summary>Gets or sets the max level.</summary>
            /// <value>The message max level</value>
            public byte MaxLevel {
                get {
                    return (this.m_maxLevel);
                }
                internal set {
                    this.m_maxLevel = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.RtuPlayed = ((PesqRtuPlayed)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.LastSyncStatus = ((PesqSyncStatus)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.CurrentSyncStatus = ((PesqSyncStatus)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.ContinuousMutingRtu = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.VoiceActivity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.JitterDelay = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                this.MaxLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
