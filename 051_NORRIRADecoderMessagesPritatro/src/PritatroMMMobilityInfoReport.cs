namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// Message: MM Mobility Information Report
    /// </summary>
    [ParentMessage(new ushort[] {
                0x03,
                0x7D9}, typeof(PritatroGeneralFormatMessage))]
    [MessageAttribute(MessageIdentity.MMMobilityInfoReport)]
    [DisplayName("MM Mobility Information Report")]
    [Serializable]
    #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    #endregion
    public class PritatroMMMobilityInfoReport : PritatroGeneralFormatMessage
    {
        #region protected/internal members
        /// <summary>
        /// Creates the decoded messages.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"</param>
        /// <returns></returns>
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification = "Violation is in auto generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804", Justification = "Violation is in auto generated code")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroMMMobilityInfoReport));
        }
        
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability","CA1901")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214: DoNotCallOverridableMethodsInConstructors", Justification = "Violation is in auto generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214", Justification = "Violation is in auto generated code")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroMMMobilityInfoReport(identity, data);
        }
        #endregion

        #region Constructors
        #endregion

        #region Class Methods
        /// <summary>
        /// Initialize constructor
        /// </summary>
        /// <param name="identity">The message identifier.</param>
        /// <param name="data">The data frame.</param>
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        protected PritatroMMMobilityInfoReport(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets a value indicating Cell ID
        /// <para>Valid Values:</para><para> </para>
        /// </summary>
        [DisplayName("Cell ID")]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public uint CellId
        {
            get
            {
                return this.m_cellId;
            }
            internal set
            {
                this.m_cellId = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating PLMN
        /// <para>Valid Values:</para><para> </para>
        /// </summary>
        [DisplayName("PLMN")]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public IePlmnIdentity plmn
        {
            get
            {
                return this.m_plmn;
            }
            internal set
            {
                this.m_plmn = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating LAC Flag
        /// <para>Valid Values:</para><para> 1 - VALID_LAC 0 - INVALID_LAC</para>
        /// </summary>
        [DisplayName("LAC Flag")]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public byte LacFlag
        {
            get
            {
                return this.m_lacFlag;
            }
            internal set
            {
                this.m_lacFlag = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating OptionalINVALID_LAC
        /// <para>Valid Values:</para><para> </para>
        /// </summary>
        [DisplayName("OptionalINVALID_LAC")]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public TagINVALID_LAC OptionalINVALID_LAC
        {
            get
            {
                return this.m_tagINVALID_LAC;
            }
            internal set
            {
                this.m_tagINVALID_LAC = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating OptionalVALID_LAC
        /// <para>Valid Values:</para><para> </para>
        /// </summary>
        [DisplayName("OptionalVALID_LAC")]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public TagVALID_LAC OptionalVALID_LAC
        {
            get
            {
                return this.m_tagVALID_LAC;
            }
            internal set
            {
                this.m_tagVALID_LAC = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating stopSyncPattern
        /// <para>Valid Values:</para><para> </para>
        /// </summary>
        [DisplayName("stopSyncPattern")]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        #region Message Decoding Method
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            #region Decoding CellId
            this.CellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
            #endregion
            #region Decoding plmn
            IePlmnIdentity plmnDecoded = new IePlmnIdentity();
            plmnDecoded.Decode(frame, cursor, context);
            this.plmn = plmnDecoded;
            #endregion

            #region Decoding LAC Flag
            cursor.Move(7);
            this.LacFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
            #endregion
            #region Decoding OptionalINVALID_LAC
            if (this.LacFlag == 0)
            {
                TagINVALID_LAC optionalINVALID_LAC = new TagINVALID_LAC();
                optionalINVALID_LAC.Decode(frame, cursor, context);
                this.OptionalINVALID_LAC = optionalINVALID_LAC;
            }
            else
            {
                #region Decoding OptionalVALID_LAC
                TagVALID_LAC optionalVALID_LAC = new TagVALID_LAC();
                optionalVALID_LAC.Decode(frame, cursor, context);
                this.OptionalVALID_LAC = optionalVALID_LAC;
                #endregion
            }
            #endregion
            #region Decoding stopSyncPattern
            IeStopSyncPattern stopSyncPatternDecoded = new IeStopSyncPattern();
            stopSyncPatternDecoded.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPatternDecoded;
            #endregion
        }
        #endregion

        #region Private members
        /// <summary>
        /// Cell ID
        /// </summary>
        private uint m_cellId;

        /// <summary>
        /// PLMN
        /// </summary>
        private IePlmnIdentity m_plmn;

        /// <summary>
        /// LAC Flag
        /// </summary>
        private byte m_lacFlag;

        /// <summary>
        /// OptionalINVALID_LAC
        /// </summary>
        private TagINVALID_LAC m_tagINVALID_LAC;

        /// <summary>
        /// OptionalVALID_LAC
        /// </summary>
        private TagVALID_LAC m_tagVALID_LAC;

        /// <summary>
        /// stopSyncPattern
        /// </summary>
        private IeStopSyncPattern m_stopSyncPattern;

        #endregion

        #region Nested structures

        #region TagINVALID_LAC
        /// <summary>
        /// Message embedded structure
        /// </summary>
        [Serializable]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public class TagINVALID_LAC
        {
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(32);

            }
            #endregion
        }
        #endregion

        #region TagVALID_LAC
        /// <summary>
        /// Message embedded structure
        /// </summary>
        [Serializable]
        #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public class TagVALID_LAC
        {
            #region Public Properties
            /// <summary>
            /// Gets a value indicating LAC
            /// </summary>
            #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            #endregion
            public ushort LAC
            {
                get
                {
                    return this.m_lAC;
                }
                internal set
                {
                    this.m_lAC = value;
                }
            }
            #endregion
            #region Public Methods
            #region Messages_CDMA1X_0x5001_MMMobilityInfoReport_generatedCode
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            #endregion
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decoding LAC
                this.LAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                #endregion

                cursor.Move(16);

            }
            #endregion

            #region Private members
            /// <summary>
            /// LAC
            /// </summary>
            private ushort m_lAC;

            #endregion
        }
        #endregion


        #endregion


        #endregion

    }
}
