using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using ID = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((ID)39433)]
    [DisplayName("MPH Channel Assign Request")]
    [ParentMessageAttribute(new ushort[] { 12, 21 }, typeof(PelrebexDtmDmFrame))]
    public class PelrebexMphChannelAssignRequest
        : PelrebexDtmDmFrame
    {
        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexMphChannelAssignRequest));
        }

        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message CreateMessage(ID identity, Frame data)
        {
            return new PelrebexMphChannelAssignRequest(identity, data);
        }
        [DebuggerHidden()]
        protected PelrebexMphChannelAssignRequest(ID identity, Frame data)
            : base(identity, data)
        {
            return;
        }

        private IeT_CHN_ASSIGN_PARAM m_channelAssignParameters;

        public IeT_CHN_ASSIGN_PARAM channelAssignParameters
        {
            [DebuggerHidden()]
            get
            {
                return m_channelAssignParameters;
            }
            [DebuggerHidden()]
            internal set
            {
                m_channelAssignParameters = value;
            }
        }

        private IeT_AMR_CONFIG m_amrConfig;

        public IeT_AMR_CONFIG amrConfig
        {
            [DebuggerHidden()]
            get
            {
                return m_amrConfig;
            }
            [DebuggerHidden()]
            internal set
            {
                m_amrConfig = value;
            }
        }

        private byte m_inDtm;

        public byte inDtm
        {
            [DebuggerHidden()]
            get
            {
                return m_inDtm;
            }
            [DebuggerHidden()]
            internal set
            {
                m_inDtm = value;
            }
        }

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeT_CHN_ASSIGN_PARAM assignParameters = new IeT_CHN_ASSIGN_PARAM();
                assignParameters.Decode(frame, cursor, context);
                this.channelAssignParameters = assignParameters;
                cursor.Move(8);
                IeT_AMR_CONFIG amrConfigValue = new IeT_AMR_CONFIG();
                amrConfigValue.Decode(frame, cursor, context);
                this.amrConfig = amrConfigValue;
                byte inDtmValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.inDtm = inDtmValue;
            }
        }
    }
}
