#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.Quavilor
{
    #region class QuavilorLl2UlSyncStatusInfoMessage
    /// <summary>
    /// Internal message reporting the LTE L2 uplink synchronization status.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QuavilorLl2UlSyncStatusInfoMessage)]
    [ParentMessage(new byte[] { 0x02, 0x3c }, typeof(QuavilorMessage))]
    [DisplayName("LTE L2 UL Sync Status Info Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLl2UlSyncStatusInfoMessage : QuavilorMessage
    {
        #region protected static void IdentifyMessage(...)
        /// <summary>
        /// Function used during message identification.  Called when messages are attempted to be parsed.
        /// </summary>
        /// <param name="manager">Hierarchy Manager</param>
        /// <param name="cursor">Cursor pointing at the data to be parsed.</param>
        /// <param name="data">Data array containing the raw data to be parsed.</param>
        /// <param name="context">The Message Identification context is used to obtain information about the message, and provides additional information which may assist in decoding the data.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2UlSyncStatusInfoMessage));
        }

        #endregion

        #region protected static void CreateMessage()
        /// <summary>
        /// Function used during message identification.  Called when the message hierarchy tree is built and a complete message instance needs to be created.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Data array containing the raw data to be added to the message.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2UlSyncStatusInfoMessage(identity, data);
        }

        #endregion

        #region protected QuavilorLl2UlSyncStatusInfoMessage()
        /// <summary>
        /// Message constructor, used for CreateMessage(), calls the base constructor for 
        /// Messages which add to the hierarchy.
        /// </summary>
        protected QuavilorLl2UlSyncStatusInfoMessage(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        #region protected override void DecodeMessage()

        /// <summary>
        /// Decodes the QuavilorLl2UlSyncStatusInfoMessage and all it's contained fields from the received data frame.
        /// </summary>
        /// <param name="frame">The data frame that contains the raw data</param>
        /// <param name="cursor">Location in the frame where the message begins.</param>
        /// <param name="context">The decoding context used to decode the message.  Provides access to additional user defined information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decoding

            base.DecodeMessage(frame, cursor, context);
            #endregion
        }
        #endregion
    }
    #endregion

    #region class QuavilorLl2PdcpUlInfoMessage
    /// <summary>
    /// Internal message reporting LTE L2 PDCP uplink information.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QuavilorLl2PdcpUlInfoMessage)]
    [ParentMessage(new byte[] { 0x02, 0x42 }, typeof(QuavilorMessage))]
    [DisplayName("LTE L2 PDCP UL Info Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLl2PdcpUlInfoMessage : QuavilorMessage
    {
        #region Protected/Internal Fields
        private IeTimestamp m_timestamp;
        private byte m_numPdcpInfo;
        private ReadOnlyCollection<PdcpInfoElement> m_pdcpInfo = null;

        #endregion
        #region protected static void IdentifyMessage(...)
        /// <summary>
        /// Function used during message identification.  Called when messages are attempted to be parsed.
        /// </summary>
        /// <param name="manager">Hierarchy Manager</param>
        /// <param name="cursor">Cursor pointing at the data to be parsed.</param>
        /// <param name="data">Data array containing the raw data to be parsed.</param>
        /// <param name="context">The Message Identification context is used to obtain information about the message, and provides additional information which may assist in decoding the data.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2PdcpUlInfoMessage));
        }

        #endregion

        #region protected static void CreateMessage()
        /// <summary>
        /// Function used during message identification.  Called when the message hierarchy tree is built and a complete message instance needs to be created.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Data array containing the raw data to be added to the message.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2PdcpUlInfoMessage(identity, data);
        }

        #endregion

        #region protected QuavilorLl2PdcpUlInfoMessage()
        /// <summary>
        /// Message constructor, used for CreateMessage(), calls the base constructor for 
        /// Messages which add to the hierarchy.
        /// </summary>
        protected QuavilorLl2PdcpUlInfoMessage(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        #region public IeTimestamp Timestamp {get; internal set;}
        /// <summary>
        /// Accessor method for the IeTimestamp field.
        /// </summary>
        public IeTimestamp Timestamp
        {
            get { return m_timestamp; }
            internal set { m_timestamp = value; }
        }
        #endregion
        #region public byte NumPdcpInfo {get; internal set;}
        /// <ul>
        /// <li>Range: 0 to 32</li>
        /// </ul>
        /// <summary>
        /// Accessor method for the byte field.
        /// </summary>
        public byte NumPdcpInfo
        {
            get { return m_numPdcpInfo; }
            internal set 
            {
                m_numPdcpInfo = value;
            }
        }
        #endregion
        #region public ReadOnlyCollection<PdcpInfoElement> PdcpInfo {get; internal set;}
        /// <summary>
        /// Accessor method for the ReadOnlyCollection field.
        /// </summary>
        public ReadOnlyCollection<PdcpInfoElement> PdcpInfo
        {
            get
            {
                if (m_pdcpInfo == null)
                {
                    m_pdcpInfo = new ReadOnlyCollection<PdcpInfoElement>(new List<PdcpInfoElement>());
                }
                return m_pdcpInfo;
            }
            internal set { m_pdcpInfo = value; }
        }
        #endregion

        #region protected override void DecodeMessage()

        /// <summary>
        /// Decodes the QuavilorLl2PdcpUlInfoMessage and all it's contained fields from the received data frame.
        /// </summary>
        /// <param name="frame">The data frame that contains the raw data</param>
        /// <param name="cursor">Location in the frame where the message begins.</param>
        /// <param name="context">The decoding context used to decode the message.  Provides access to additional user defined information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decoding

            base.DecodeMessage(frame, cursor, context);
            IeTimestamp x1 = new IeTimestamp();
            x1.Decode(frame, cursor, context);
            Timestamp = x1;
            NumPdcpInfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumPdcpInfo > 32))
            {
                context.AddRangeFaultWarning(@"Value out of range, expected x <= 32", NumPdcpInfo, @"NORRIRA Investigation", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            List<PdcpInfoElement> x2 = new List<PdcpInfoElement>(Math.Min((int)NumPdcpInfo, 32));
            for (int loop2 = 0; loop2 < NumPdcpInfo; loop2++)
            {
                if ((loop2 >= 32))
                {
                    break;
                }
                PdcpInfoElement x3 = new PdcpInfoElement();
                x3.Decode(frame, cursor, context);
                x2.Add(x3);
            }
            PdcpInfo = new ReadOnlyCollection<PdcpInfoElement>(x2);
            #endregion
        }
        #endregion

        #region class PdcpInfoElement
        /// <summary>
        /// Class: PdcpInfoElement
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class PdcpInfoElement
        {
            #region Protected/Internal Fields
            private IePdcpInfo m_pdcpInfo;
            private ushort m_sduDiscardTimer;

            #endregion
            #region public IePdcpInfo PdcpInfo {get; internal set;}
            /// <summary>
            /// Accessor method for the IePdcpInfo field.
            /// </summary>
            public IePdcpInfo PdcpInfo
            {
                get { return m_pdcpInfo; }
                internal set { m_pdcpInfo = value; }
            }
            #endregion
            #region public ushort SduDiscardTimer {get; internal set;}
            /// <summary>
            /// Accessor method for the ushort field.
            /// </summary>
            public ushort SduDiscardTimer
            {
                get { return m_sduDiscardTimer; }
                internal set
                {
                    m_sduDiscardTimer = value;
                }
            }
            #endregion

            #region public void Decode()
            /// <summary>
            /// Decodes this Composite Type.
            /// </summary>
            /// <param name="frame">DataFrame containing the current message.</param>
            /// <param name="cursor">Cursor pointing at field to be decoded.</param>
            /// <param name="context">Additional context provided to the Decoder by the recording device.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decoding

                IePdcpInfo x4 = new IePdcpInfo();
                x4.Decode(frame, cursor, context);
                PdcpInfo = x4;
                SduDiscardTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }
            #endregion

            #region public PdcpInfoElement ()
            /// <summary>
            /// Class Constructor: PdcpInfoElement
            /// </summary>
            public PdcpInfoElement()
            {
            }
            #endregion
        }
        #endregion
    }
    #endregion

    #region class QuavilorLnasPdpInfoMessage
    /// <summary>
    /// Internal message reporting LTE NAS PDP information.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QuavilorLnasPdpInfoMessage)]
    [ParentMessage(new byte[] { 0x02, 0x5d }, typeof(QuavilorMessage))]
    [DisplayName("LTE NAS PDP Info Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLnasPdpInfoMessage : QuavilorMessage
    {
        #region Protected/Internal Fields
        private IeTimestamp m_timestamp;
        private ReadOnlyCollection<PdpInformationElement> m_pdpInformation = null;

        #endregion
        #region protected static void IdentifyMessage(...)
        /// <summary>
        /// Function used during message identification.  Called when messages are attempted to be parsed.
        /// </summary>
        /// <param name="manager">Hierarchy Manager</param>
        /// <param name="cursor">Cursor pointing at the data to be parsed.</param>
        /// <param name="data">Data array containing the raw data to be parsed.</param>
        /// <param name="context">The Message Identification context is used to obtain information about the message, and provides additional information which may assist in decoding the data.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLnasPdpInfoMessage));
        }

        #endregion

        #region protected static void CreateMessage()
        /// <summary>
        /// Function used during message identification.  Called when the message hierarchy tree is built and a complete message instance needs to be created.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Data array containing the raw data to be added to the message.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLnasPdpInfoMessage(identity, data);
        }

        #endregion

        #region protected QuavilorLnasPdpInfoMessage()
        /// <summary>
        /// Message constructor, used for CreateMessage(), calls the base constructor for 
        /// Messages which add to the hierarchy.
        /// </summary>
        protected QuavilorLnasPdpInfoMessage(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        #region public IeTimestamp Timestamp {get; internal set;}
        /// <summary>
        /// Accessor method for the IeTimestamp field.
        /// </summary>
        public IeTimestamp Timestamp
        {
            get { return m_timestamp; }
            internal set { m_timestamp = value; }
        }
        #endregion
        #region public ReadOnlyCollection<PdpInformationElement> PdpInformation {get; internal set;}
        /// <summary>
        /// Accessor method for the ReadOnlyCollection field.
        /// </summary>
        public ReadOnlyCollection<PdpInformationElement> PdpInformation
        {
            get
            {
                if (m_pdpInformation == null)
                {
                    m_pdpInformation = new ReadOnlyCollection<PdpInformationElement>(new List<PdpInformationElement>());
                }
                return m_pdpInformation;
            }
            internal set { m_pdpInformation = value; }
        }
        #endregion

        #region protected override void DecodeMessage()

        /// <summary>
        /// Decodes the QuavilorLnasPdpInfoMessage and all it's contained fields from the received data frame.
        /// </summary>
        /// <param name="frame">The data frame that contains the raw data</param>
        /// <param name="cursor">Location in the frame where the message begins.</param>
        /// <param name="context">The decoding context used to decode the message.  Provides access to additional user defined information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decoding

            base.DecodeMessage(frame, cursor, context);
            IeTimestamp x5 = new IeTimestamp();
            x5.Decode(frame, cursor, context);
            Timestamp = x5;
            List<PdpInformationElement> x6 = new List<PdpInformationElement>(3);
            for (int loop3 = 0; loop3 < 3; loop3++)
            {
                PdpInformationElement x7 = new PdpInformationElement();
                x7.Decode(frame, cursor, context);
                x6.Add(x7);
            }
            PdpInformation = new ReadOnlyCollection<PdpInformationElement>(x6);
            #endregion
        }
        #endregion

        #region class PdpInformationElement
        /// <summary>
        /// Class: PdpInformationElement
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class PdpInformationElement
        {
            #region Protected/Internal Fields
            private byte m_epsBearerId;
            private byte m_bearerType;
            private IeSmCause m_smCause;

            #endregion
            #region public byte EpsBearerId {get; internal set;}
            /// <ul>
            /// <li>Range: 0 to 15</li>
            /// </ul>
            /// <summary>
            /// Accessor method for the byte field.
            /// </summary>
            public byte EpsBearerId
            {
                get { return m_epsBearerId; }
                internal set 
                {
                    m_epsBearerId = value;
                }
            }
            #endregion
            #region public byte BearerType {get; internal set;}
            /// <summary>
            /// Accessor method for the byte field.
            /// </summary>
            public byte BearerType
            {
                get { return m_bearerType; }
                internal set { m_bearerType = value; }
            }
            #endregion
            #region public IeSmCause SmCause {get; internal set;}
            /// <summary>
            /// Accessor method for the IeSmCause field.
            /// </summary>
            public IeSmCause SmCause
            {
                get { return m_smCause; }
                internal set 
                {
                    m_smCause = value;
                }
            }
            #endregion

            #region public void Decode()
            /// <summary>
            /// Decodes this Composite Type.
            /// </summary>
            /// <param name="frame">DataFrame containing the current message.</param>
            /// <param name="cursor">Cursor pointing at field to be decoded.</param>
            /// <param name="context">Additional context provided to the Decoder by the recording device.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decoding

                EpsBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((EpsBearerId > 15))
                {
                    context.AddRangeFaultWarning(@"Value out of range, expected x <= 15", EpsBearerId, @"3GPP TS 23.003", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                BearerType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((BearerType > 2))
                {
                    context.AddRangeFaultWarning(@"Value out of range, expected 0 <= x <= 2", BearerType, @"3GPP TS 24.008", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                IeSmCause x8 = new IeSmCause();
                x8.Decode(frame, cursor, context);
                SmCause = x8;
                #endregion
            }
            #endregion

            #region public PdpInformationElement ()
            /// <summary>
            /// Class Constructor: PdpInformationElement
            /// </summary>
            public PdpInformationElement()
            {
            }
            #endregion
        }
        #endregion
    }
    #endregion

    #region class QuavilorLdataTimingInfoMessage
    /// <summary>
    /// Internal message reporting LTE data timing information.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QuavilorLdataTimingInfoMessage)]
    [ParentMessage(new byte[] { 0x02, 0x61 }, typeof(QuavilorMessage))]
    [DisplayName("LTE Data Timing Info Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLdataTimingInfoMessage : QuavilorMessage
    {
        #region Protected/Internal Fields
        private IeTimestamp m_timestamp;
        private IeTimestamp m_connectionTime;

        #endregion
        #region protected static void IdentifyMessage(...)
        /// <summary>
        /// Function used during message identification.  Called when messages are attempted to be parsed.
        /// </summary>
        /// <param name="manager">Hierarchy Manager</param>
        /// <param name="cursor">Cursor pointing at the data to be parsed.</param>
        /// <param name="data">Data array containing the raw data to be parsed.</param>
        /// <param name="context">The Message Identification context is used to obtain information about the message, and provides additional information which may assist in decoding the data.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLdataTimingInfoMessage));
        }

        #endregion

        #region protected static void CreateMessage()
        /// <summary>
        /// Function used during message identification.  Called when the message hierarchy tree is built and a complete message instance needs to be created.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Data array containing the raw data to be added to the message.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLdataTimingInfoMessage(identity, data);
        }

        #endregion

        #region protected QuavilorLdataTimingInfoMessage()
        /// <summary>
        /// Message constructor, used for CreateMessage(), calls the base constructor for 
        /// Messages which add to the hierarchy.
        /// </summary>
        protected QuavilorLdataTimingInfoMessage(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        #region public IeTimestamp Timestamp {get; internal set;}
        /// <summary>
        /// Accessor method for the IeTimestamp field.
        /// </summary>
        public IeTimestamp Timestamp
        {
            get { return m_timestamp; }
            internal set { m_timestamp = value; }
        }
        #endregion
        #region public IeTimestamp ConnectionTime {get; internal set;}
        /// <summary>
        /// Accessor method for the IeTimestamp field.
        /// </summary>
        public IeTimestamp ConnectionTime
        {
            get { return m_connectionTime; }
            internal set { m_connectionTime = value; }
        }
        #endregion

        #region protected override void DecodeMessage()

        /// <summary>
        /// Decodes the QuavilorLdataTimingInfoMessage and all it's contained fields from the received data frame.
        /// </summary>
        /// <param name="frame">The data frame that contains the raw data</param>
        /// <param name="cursor">Location in the frame where the message begins.</param>
        /// <param name="context">The decoding context used to decode the message.  Provides access to additional user defined information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decoding

            base.DecodeMessage(frame, cursor, context);
            IeTimestamp x9 = new IeTimestamp();
            x9.Decode(frame, cursor, context);
            Timestamp = x9;
            IeTimestamp x10 = new IeTimestamp();
            x10.Decode(frame, cursor, context);
            ConnectionTime = x10;
            #endregion
        }
        #endregion
    }
    #endregion

    #region class QuavilorLl2RaFailureInfoMessage
    /// <summary>
    /// Internal message sent by the phone when a random access procedure fails.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QuavilorLl2RaFailureInfoMessage)]
    [ParentMessage(new byte[] { 0x02, 0x3b }, typeof(QuavilorMessage))]
    [DisplayName("LTE L2 RA Failure Info Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLl2RaFailureInfoMessage : QuavilorMessage
    {
        #region protected static void IdentifyMessage(...)
        /// <summary>
        /// Function used during message identification.  Called when messages are attempted to be parsed.
        /// </summary>
        /// <param name="manager">Hierarchy Manager</param>
        /// <param name="cursor">Cursor pointing at the data to be parsed.</param>
        /// <param name="data">Data array containing the raw data to be parsed.</param>
        /// <param name="context">The Message Identification context is used to obtain information about the message, and provides additional information which may assist in decoding the data.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RaFailureInfoMessage));
        }

        #endregion

        #region protected static void CreateMessage()
        /// <summary>
        /// Function used during message identification.  Called when the message hierarchy tree is built and a complete message instance needs to be created.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Data array containing the raw data to be added to the message.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2RaFailureInfoMessage(identity, data);
        }

        #endregion

        #region protected QuavilorLl2RaFailureInfoMessage()
        /// <summary>
        /// Message constructor, used for CreateMessage(), calls the base constructor for 
        /// Messages which add to the hierarchy.
        /// </summary>
        protected QuavilorLl2RaFailureInfoMessage(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        #region protected override void DecodeMessage()

        /// <summary>
        /// Decodes the QuavilorLl2RaFailureInfoMessage and all it's contained fields from the received data frame.
        /// </summary>
        /// <param name="frame">The data frame that contains the raw data</param>
        /// <param name="cursor">Location in the frame where the message begins.</param>
        /// <param name="context">The decoding context used to decode the message.  Provides access to additional user defined information.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decoding

            base.DecodeMessage(frame, cursor, context);
            #endregion
        }
        #endregion
    }
    #endregion
}

#pragma warning restore 1591
