#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [DisplayName("LTE RLC Rx States")]
    [ParentMessageAttribute(0xB415, typeof(LGLogMessage))]
    [MessageAttribute((MessageIdentity)0xAC15)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteRlcRxStates : LGLogMessage
    {
        private ushort m_radioBearerId;
        private RlcMode m_rlcMode;
        private RlcState m_rlcTxEntityState;
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRlcRxStates));
        }
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteRlcRxStates(identity, data);
        }
        protected LGLteRlcRxStates(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public ushort RadioBearerId
        {
            get
            {
                return m_radioBearerId;
            }
            internal set
            {
                m_radioBearerId = value;
            }
        }
        public RlcMode RlcMode
        {
            get
            {
                return m_rlcMode;
            }
            internal set
            {
                m_rlcMode = value;
            }
        }
        public RlcState RlcTxEntityState
        {
            get
            {
                return m_rlcTxEntityState;
            }
            internal set
            {
                m_rlcTxEntityState = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RadioBearerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RlcMode = (RlcMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            RlcTxEntityState = (RlcState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        }
    }
}
#pragma warning restore 1591
