using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Sync message.
    /// </summary>
    [Serializable()]
    [ParentMessage(new byte[] {0x0B, 0x00}, typeof(SyncDependentEvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoInitializationStateProtocolSync)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Initialization State")]
    [DisplayName("Sync Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoInitializationStateProtocolSync : SyncDependentEvdoSignalingMessage
    {
        #region Private Data Members
        private byte m_maximumRevision;
        private byte m_minimumRevision;
        private ushort m_pilotPN;
        private ulong m_systemTime;
        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EvdoInitializationStateProtocolSync));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoInitializationStateProtocolSync(identity, data);
        }


        protected EvdoInitializationStateProtocolSync(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties

        public byte MaximumRevision
        {
            get { return m_maximumRevision; }
            internal set { m_maximumRevision = value; }
        }

        public byte MinimumRevision
        {
            get { return m_minimumRevision; }
            internal set { m_minimumRevision = value; }
        }

        public ushort PilotPN
        {
            get { return m_pilotPN; }
            internal set { m_pilotPN = value; }
        }

        public ulong SystemTime
        {
            get { return m_systemTime; }
            internal set { m_systemTime = value; }
        }

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoInitializationState; }
        }

        #endregion

        #region Protected Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            MaximumRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MinimumRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PilotPN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            SystemTime = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 37);
        }
#endregion

    }
}
