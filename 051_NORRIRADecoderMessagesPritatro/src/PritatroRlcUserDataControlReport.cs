namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// Message: RLC User Data Control Report
    /// </summary>
    [ParentMessage(new ushort[] {
                0x03,
                0x17}, typeof(PritatroGeneralFormatMessage))]
    [MessageAttribute(MessageIdentity.RlcUserDataControlReport)]
    [Serializable]
    [DisplayName("RLC User Data Control Report")]
    #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    #endregion
    public class PritatroRlcUserDataControlReport : PritatroGeneralFormatMessage
    {
        #region protected/internal members
        /// <summary>
        /// Creates the decoded messages.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context"</param>
        /// <returns></returns>
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification = "Violation is in auto generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804", Justification = "Violation is in auto generated code")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRlcUserDataControlReport));
        }
        
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability","CA1901")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214: DoNotCallOverridableMethodsInConstructors", Justification = "Violation is in auto generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214", Justification = "Violation is in auto generated code")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRlcUserDataControlReport(identity, data);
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
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        protected PritatroRlcUserDataControlReport(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets a value indicating RLC Direction. [0x00]  Direction = Uplink [0x01]  Direction = Downlink
        /// </summary>
        [DisplayName("RLC Direction")]
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public byte RlcDirection
        {
            get
            {
                return this.m_rlcDirection;
            }
            internal set
            {
                this.m_rlcDirection = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating RB Identity
        /// <para>Valid Values:</para><para>From 5 to 32</para>
        /// </summary>
        [DisplayName("RB Identity")]
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public byte RbIdentity
        {
            get
            {
                return this.m_rbIdentity;
            }
            internal set
            {
                this.m_rbIdentity = value;
            }
        }
                /// <summary>
        /// Gets a value indicating Pdu Length
        /// <para>Valid Values:</para><para>From 0 to 625</para>
        /// </summary>
        [DisplayName("PDU Length")]
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public ushort PduLength
        {
            get
            {
                return this.m_pduLength;
            }
            internal set
            {
                this.m_pduLength = value;
            }
        }

        /// <summary>
        /// Gets a value indicating RLC Control(signalling PDU)
        /// <para>Valid Values:</para><para>From 0 to 625</para>
        /// </summary>
        [DisplayName("RLC Control Pdu")]
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        public ReadOnlyCollection<byte> RlcControlPdu
        {
            get
            {
                if (this.m_rlcControlPdu == null)
                {
                    this.m_rlcControlPdu = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_rlcControlPdu;
            }
            internal set
            {
                this.m_rlcControlPdu = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating stopSyncPattern
        /// <para>Valid Values:</para><para> </para>
        /// </summary>
        [DisplayName("stopSyncPattern")]
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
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
        #region Messages_1XEVDO_0x5101_RlcUserDataControlReport_generatedCode
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        #endregion
        #region Message Decoding Method
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            #region Decoding RlcDirection
            this.RlcDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RlcDirection > 1)
            {
                context.AddRangeFaultWarning(Resources.MessageDecoding_PRITATRO_RlcUserDataControlReport_RlcDirection_OutOfRange, this.RlcDirection, 1, cursor.BitPosition - (1*8), cursor.BitPosition - 1);
            }
            #endregion

            #region Decoding RbIdentity
            this.RbIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RbIdentity < 5 || this.RbIdentity > 32)
            {
                context.AddRangeFaultWarning(Resources.MessageDecoding_PRITATRO_RlcUserDataControlReport_RbIdentity_OutOfRange, this.RbIdentity, 15, cursor.BitPosition - (1*8), cursor.BitPosition - 1);
            }


            #endregion

            #region Decoding Pdu Length
            this.PduLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (this.PduLength > 625)
            {
                context.AddRangeFaultWarning(Resources.MessageDecoding_PRITATRO_RlcUserDataControlReport_PduLength_OutOfRange, this.PduLength, 60, cursor.BitPosition - (2*8), cursor.BitPosition - 1);
            }
            #endregion

            #region Decoding RlcControlPdu
            cursor.PushBitLimit(this.PduLength * 8);
            try
            {
                List<byte> rlcControlPduList = new List<byte>(Math.Min(625, (int)this.PduLength));


                for (int index = 0; index < 625 && index < this.PduLength; index++)
                {
                    rlcControlPduList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.RlcControlPdu = new ReadOnlyCollection<byte>(rlcControlPduList);
            }
            finally
            {
                cursor.PopBitLimit();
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
        /// Rlc Direction
        /// </summary>
        private byte m_rlcDirection;

        /// <summary>
        /// Rb Identity
        /// </summary>
        private byte m_rbIdentity;

        /// <summary>
        /// Pdu Length
        /// </summary>

        private ushort m_pduLength;

        /// <summary>
        /// Rlc Control Pdu
        /// </summary>
        private ReadOnlyCollection<byte> m_rlcControlPdu;

        /// <summary>
        /// stopSyncPattern
        /// </summary>
        private IeStopSyncPattern m_stopSyncPattern;

        #endregion

        #region Nested structures

        #endregion


        #endregion

    }
}
