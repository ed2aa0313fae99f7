namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Remoting.Messaging;
    using System.Workflow.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// LTE PDCP Downlink Statistics
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("LTE PDCP Downlink Statistics")]
    [MessageIdentification.MessageAttribute(MessageIdentity._44042)]
    [MessageIdentification.ParentMessageAttribute(46090, typeof(LGLogMessage))]
    public class LGLtePdcpDownlinkStatistics2 : LGLogMessage
    {
        #region Member Variables
        private ReadOnlyCollection<StatisticsDataElement> m_statisticsData;

        private byte _numberOfElements;

        #endregion
        #region Private Static Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLtePdcpDownlinkStatistics2));
        }

        #endregion

        #region Construction
        /// <summary>
        /// Creates a new instance of the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data containing the message</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLtePdcpDownlinkStatistics2(identity, data);
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data containing the message</param>
        protected LGLtePdcpDownlinkStatistics2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        public byte NumberOfElements
        {
            get { return this._numberOfElements; }
            internal set { this._numberOfElements = value; }
        }
        public ReadOnlyCollection<StatisticsDataElement> StatisticsData
        {
            get
            {
                if (m_statisticsData == null)
                {
                    m_statisticsData = new ReadOnlyCollection<StatisticsDataElement>(new List<StatisticsDataElement>());
                }
                return m_statisticsData;
            }
            internal set { this.m_statisticsData = value; }
        }
        #endregion

        #region Public Members
        #region DecodeMessage
        /// <summary>
        /// Decodes the specified message
        /// </summary>
        /// <param name="frame">The frame containing the message data</param>
        /// <param name="cursor">The current position</param>
        /// <param name="context">The decoder context</param>
        [DebuggerStepThrough]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfElements = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumberOfElements > 10)
            {
                context.AddRangeFaultWarning("NumberOfElements", this.NumberOfElements, "10", cursor.BitPosition - 8,
                                             cursor.BitPosition - 1);
            }
            cursor.Move(24);
            var StatisticsData = new List<StatisticsDataElement>(NumberOfElements > 10 ? 10 : NumberOfElements);
            for (var StatisticsDataIndex = 0; StatisticsDataIndex < NumberOfElements; StatisticsDataIndex++)
            {
                if (StatisticsDataIndex >= 10)
                {
                    break;
                }
                var StatisticsDataElement = new StatisticsDataElement();
                StatisticsDataElement.Decode(frame, cursor, context);
                StatisticsData.Add(StatisticsDataElement);
            }
            this.StatisticsData = new ReadOnlyCollection<StatisticsDataElement>(StatisticsData);
        }

        #endregion
        #endregion

        #region Public Classes
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class StatisticsDataElement
        {
            #region Member Variables
            private uint _radioBearerId;

            private uint _numberOfPdusReceivedFromLowerLayer;

            private uint _numberOfSdusSentToUpperLayer;

            private uint _numberOfPdusDuplicatedAtHandover;

            private uint _numberOfPdusStoredForReordering;

            #endregion
            #region Public Properties
            public uint RadioBearerId
            {
                get { return this._radioBearerId; }
                internal set { this._radioBearerId = value; }
            }
            public uint NumberOfPdusReceivedFromLowerLayer
            {
                get { return this._numberOfPdusReceivedFromLowerLayer; }
                internal set { this._numberOfPdusReceivedFromLowerLayer = value; }
            }
            public uint NumberOfSdusSentToUpperLayer
            {
                get { return this._numberOfSdusSentToUpperLayer; }
                internal set { this._numberOfSdusSentToUpperLayer = value; }
            }
            public uint NumberOfPdusDuplicatedAtHandover
            {
                get { return this._numberOfPdusDuplicatedAtHandover; }
                internal set { this._numberOfPdusDuplicatedAtHandover = value; }
            }
            public uint NumberOfPdusStoredForReordering
            {
                get { return this._numberOfPdusStoredForReordering; }
                internal set { this._numberOfPdusStoredForReordering = value; }
            }
            #endregion

            #region Public Members
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RadioBearerId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                if (this.RadioBearerId > 36u)
                {
                    context.AddRangeFaultWarning("RadioBearerId", this.RadioBearerId, "RadioBearerId",
                                                 cursor.BitPosition - 32, cursor.BitPosition - 1);
                }
                this.NumberOfPdusReceivedFromLowerLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.NumberOfSdusSentToUpperLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.NumberOfPdusDuplicatedAtHandover = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.NumberOfPdusStoredForReordering = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

            #endregion
            #endregion
        }
        #endregion
    }
}
