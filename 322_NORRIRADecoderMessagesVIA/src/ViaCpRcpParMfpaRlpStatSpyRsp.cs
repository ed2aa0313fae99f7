using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.VIA;
namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    /// SPY message used to inform user of STATS events/ Reset RLP Event
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)(57391))]
    [ParentMessage(6482, typeof(VIAEtsCpSpyResponseMessage))]
    [DisplayName("CP RCP PAR MFPA RLP Stat Spy Response")]
    public class ViaCpRcpParMfpaRlpStatSpyRsp : VIAEtsCpSpyResponseMessage
    {
        #region Internal and dependency identification methods
        /// Overridden public method used by the <see cref="HierarchyManager.IdentifyMessage(DataFrame, Cursor)"/> method to identify the proper message as derived from the current message.
        /// This version relies on the current message not having any discriminators. Only one version of the message should be defined without any discrimination
        /// values.  Child classes or other mesages streaming from this message is implied as the method also checks for any overriden methods that may be discriminated by
        /// inspecting next bytes on the message.  If no descriminator bits are defined and identification is ambiguous for a virtual class without descriminator bits, the 
        /// subclass is not eligble for selection and message recognition will fall back to the parent message of this message when identification mismatch occurs
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRcpParMfpaRlpStatSpyRsp));
        }

        /// <summary>
        /// Method used by the hierarchy manager to create the message instance from the message description tree
        /// </summary>
        /// <param name="identity">Unique message ID bits  to identify this message; used to uniquely identify any descendent from this Message object.</param>
        /// <param name="data">Data frame containing this message</param>
        /// <returns>
        /// This method returns an instance of this message ready to decode the bytes on the message implicitly 
        /// created from the message identity
        /// </returns>
        /// <remarks>
        /// This method serves to creating a message of compatible type for which forms the first part of the creation process.  The second part is done in the 
        /// message decoding routine "DecodeMessage".  This is done by returning a new instance of this message with the 2 parameters as decribed in the param documentation.  
        /// It is possible that during the parse state the message instance may be degraded into another more specific instance derived from this message.  This is accomplished by 
        /// explicitly returning from this method an instance of a derived message from this one with the same signature that may have since been updated with a specific or more acurate
        /// message identity value indicating which message it implicitly creates.  This is usefull when the identity for this superclass or super message is ambiguous.  This method 
        /// is only used by the message identity tree for identifying messages.
        /// </remarks>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ViaCpRcpParMfpaRlpStatSpyRsp(identity, data);
        }

        /// <summary>
        /// Constructs bar protected message super instance for use by the create message previous defined.
        /// </summary>
        /// <param name="identity">Unique message ID bits  to identify this message; used to uniquely identify any descendent from this Message object.</param>
        /// <param name="data">Data frame containing this message</param>
        protected ViaCpRcpParMfpaRlpStatSpyRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The 'SystemTime' attribute.
        /// </summary>
        /// <value>
        /// Units:  none.
        /// </value>
        /// <remarks>
        /// None
        /// </remarks>
        public ushort SystemTime
        {            
            get
            {
                return m_systemTime;
            }
            internal set
            {
                m_systemTime = value;
            }
        }

        /// <summary>
        /// The 'EvdoRevARevMfRlpStatsEvent' attribute.
        /// </summary>
        /// <value>
        /// Units:  vector of 'EvdoRevARevMfRlpStatsEvent'.
        /// </value>
        /// <remarks>
        /// Statistics about Rev A MultiFlow RLP from RMAC.  New row every 20 ms, (4 rows/LogPacket).
        /// </remarks>
        public ReadOnlyCollection<EvdoRevARevMfRlpStatsEventElement> EvdoRevARevMfRlpStatsEvent
        {            
            get
            {
                if (m_evdoRevARevMfRlpStatsEvent == null)
                {
                    m_evdoRevARevMfRlpStatsEvent = new ReadOnlyCollection<EvdoRevARevMfRlpStatsEventElement>(new List<EvdoRevARevMfRlpStatsEventElement>());
                }
                return m_evdoRevARevMfRlpStatsEvent;
            }
            internal set
            {
                m_evdoRevARevMfRlpStatsEvent = value;
            }
        }
        
        #endregion
        #region Methods

        /// <summary>
        /// Reads the current message from the current location within the supplied <see cref="T:NORRIRA.DataModel.Cursor"/> parameter
        /// and populates the atributes of this object with the decoded values.
        /// </summary>
        /// <param name="frame">Current data frame to read</param>
        /// <param name="cursor">Cursor pointing to the first instance this message was read from.</param>
        /// <param name="context">
        /// <see cref="T:NORRIRA.Decoder.Framework.DecoderContext">Decoder context</see> object containing relevant
        /// decoding information about the current state of the decoder interogating this message.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">Thrown when either
        /// <paramref name="frame"/>, <paramref name="cursor"/>, or <paramref name="context"/> are <c>null</c></exception>
        /// <remarks>
        /// This routine is usefull when the message data needs to be decoded without the overhead of creating multiple message instances.  It also serves
        /// as a guide for developers how to decode messages and extract information.  This routine is internal and normally not used by the framework or clients of the decoder.
        /// It can alsy serve as a way for message clients to streamline certain framework tasks and keep track of instance reading and cursor use.
        /// </remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
               base.DecodeMessage(frame, cursor, context);
               #region Read Properties
               SystemTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
               #region Read 'EvdoRevARevMfRlpStatsEvent' collection
                cursor.Move(16);
                List<EvdoRevARevMfRlpStatsEventElement> evdoRevARevMfRlpStatsEvent = new List<EvdoRevARevMfRlpStatsEventElement>(4);
                for (int _EvdoRevARevMfRlpStatsEvent_count = 0; _EvdoRevARevMfRlpStatsEvent_count < 4; _EvdoRevARevMfRlpStatsEvent_count++)
                {
                    EvdoRevARevMfRlpStatsEventElement evdoRevARevMfRlpStatsEventItem = new EvdoRevARevMfRlpStatsEventElement();
                    evdoRevARevMfRlpStatsEventItem.Decode(frame, cursor, context);
                    evdoRevARevMfRlpStatsEvent.Add(evdoRevARevMfRlpStatsEventItem);
                }
                EvdoRevARevMfRlpStatsEvent = new ReadOnlyCollection<EvdoRevARevMfRlpStatsEventElement>(evdoRevARevMfRlpStatsEvent);
               #endregion
               #endregion
        }
        #endregion

        #region Nested Message Element Definitions
        /// <summary>
        /// EvdoRevARevMfRlpStatsEvent_sz element
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class EvdoRevARevMfRlpStatsEventElement
        {
            #region Properties
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsFlowId' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Flow identifier
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsFlowId
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsFlowId;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsFlowId = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsResetTime' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Time of latest reset of fwd RLP in (PCG ID % 2^16).
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsResetTime
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsResetTime;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsResetTime = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsNaksReceived' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// NAK Messages from the AN as seen by RLP in rmac since RLP reset.
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsNaksReceived
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsNaksReceived;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsNaksReceived = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsReXmitsNotFound' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Retranmits Not Founds as seen by RLP in rmac since RLP reset.
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsReXmitsNotFound
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsReXmitsNotFound;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsReXmitsNotFound = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsAnNakBytesRequested' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Bytes requested for Retransmissions from the AN as seen by RLP in rmac since RLP reset.
            /// </remarks>
            public ulong EvdoRevARevMfRlpStatsAnNakBytesRequested
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsAnNakBytesRequested;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsAnNakBytesRequested = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsTxReXmitsBytes' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Bytes transmitted for Re-Transmissions as seen by RLP in rmac since RLP reset. 
            /// </remarks>
            public ulong EvdoRevARevMfRlpStatsTxReXmitsBytes
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsTxReXmitsBytes;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsTxReXmitsBytes = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsTxNewDataBytes' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// New Data Bytes transmitted as seen by RLP in rmac since RLP reset.
            /// </remarks>
            public ulong EvdoRevARevMfRlpStatsTxNewDataBytes
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsTxNewDataBytes;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsTxNewDataBytes = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsTxTotalBytes' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Total Bytes transmitted as seen by RLP since RLP reset.
            /// </remarks>
            public ulong EvdoRevARevMfRlpStatsTxTotalBytes
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsTxTotalBytes;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsTxTotalBytes = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsResetCount' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Number of RLP Resets.Note: possible precision loss.
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsResetCount
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsResetCount;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsResetCount = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsAtResetRequestCount' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Number of AT Resets or Re-Configs since RLP reset.
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsAtResetRequestCount
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsAtResetRequestCount;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsAtResetRequestCount = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsAnResetAckCount' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Number of AN Resets received since RLP reset.
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsAnResetAckCount
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsAnResetAckCount;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsAnResetAckCount = value;
                }
            }
            
            /// <summary>
            /// The 'EvdoRevARevMfRlpStatsAnResetRequestCount' attribute.
            /// </summary>
            /// <value>
            /// Units:  Unsigned.
            /// </value>
            /// <remarks>
            /// Number of AN Re-Configs received since RLP reset.
            /// </remarks>
            public uint EvdoRevARevMfRlpStatsAnResetRequestCount
            {
                get
                {
                    return m_evdoRevARevMfRlpStatsAnResetRequestCount;
                }
                internal set
                {
                    m_evdoRevARevMfRlpStatsAnResetRequestCount = value;
                }
            }
            
            #endregion
            #region Methods
            /// <summary>
            /// Tasked with decoding the message stored within the <see cref="T:NORRIRA.DataModel.Frame"/> during
            /// the decode cycle of a recognized message. This method is automaticly called by the framework when acessing <see cref="P:NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.Body"/> 
            /// </summary>
            /// <param name="frame">The DataFrame conatining the data to decode and generate a String version of the bytes in the Data property.</param>
            /// <param name="cursor">The location within the <paramref name="frame"/> to begin reading the header and message bytes that form the entire message.</param>
            /// <param name="context">Decoder context instance that knows about the state of the decoding environment for helping to decode messages.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Read Properties
                EvdoRevARevMfRlpStatsFlowId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsResetTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsNaksReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsReXmitsNotFound = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsAnNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsTxReXmitsBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsTxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsTxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsResetCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsAtResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsAnResetAckCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                EvdoRevARevMfRlpStatsAnResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                #endregion
            }
            #endregion

            #region Fields
            private uint m_evdoRevARevMfRlpStatsFlowId;
            private uint m_evdoRevARevMfRlpStatsResetTime;
            private uint m_evdoRevARevMfRlpStatsNaksReceived;
            private uint m_evdoRevARevMfRlpStatsReXmitsNotFound;
            private ulong m_evdoRevARevMfRlpStatsAnNakBytesRequested;
            private ulong m_evdoRevARevMfRlpStatsTxReXmitsBytes;
            private ulong m_evdoRevARevMfRlpStatsTxNewDataBytes;
            private ulong m_evdoRevARevMfRlpStatsTxTotalBytes;
            private uint m_evdoRevARevMfRlpStatsResetCount;
            private uint m_evdoRevARevMfRlpStatsAtResetRequestCount;
            private uint m_evdoRevARevMfRlpStatsAnResetAckCount;
            private uint m_evdoRevARevMfRlpStatsAnResetRequestCount;
            #endregion
        }
        #endregion

        #region Fields
        private ReadOnlyCollection<EvdoRevARevMfRlpStatsEventElement> m_evdoRevARevMfRlpStatsEvent;
        private ushort m_systemTime;
        #endregion
    }
}
