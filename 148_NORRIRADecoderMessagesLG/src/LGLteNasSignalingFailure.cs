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
    [DisplayName("LTE NAS Signaling Failure")]
    [ParentMessageAttribute(0xB456, typeof(LGLogMessage))]
    [MessageAttribute((MessageIdentity)0xAC56)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class LGLteNasSignalingFailure : LGLogMessage
    {
        private NasSignalingFailureCause m_nasSignalingFailureCause;
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteNasSignalingFailure));
        }
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteNasSignalingFailure(identity, data);
        }
        public NasSignalingFailureCause NasSignalingFailureCause
        {
            get
            {
                return m_nasSignalingFailureCause;
            }
            internal set
            {
                m_nasSignalingFailureCause = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            long value = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            NasSignalingFailureCause = (NasSignalingFailureCause)value;
        }
    }
}
#pragma warning restore 1591
