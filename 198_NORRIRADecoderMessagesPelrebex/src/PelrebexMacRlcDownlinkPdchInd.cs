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
    [MessageAttribute((ID)39446)]
    [DisplayName("Mac Rlc Downlink Pdch Indication")]
    [ParentMessageAttribute(new ushort[] { 17, 31 }, typeof(PelrebexDtmDmFrame))]
    public class PelrebexMacRlcDownlinkPdchInd
        : PelrebexDtmDmFrame
    {
        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexMacRlcDownlinkPdchInd));
        }

        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message CreateMessage(ID identity, Frame data)
        {
            return new PelrebexMacRlcDownlinkPdchInd(identity, data);
        }
        [DebuggerHidden()]
        protected PelrebexMacRlcDownlinkPdchInd(ID identity, Frame data)
            : base(identity, data)
        {
            return;
        }

        private IeT_WINDOW_SIZE m_windowSize;

        public IeT_WINDOW_SIZE windowSize
        {
            [DebuggerHidden()]
            get
            {
                return m_windowSize;
            }
            [DebuggerHidden()]
            internal set
            {
                m_windowSize = value;
            }
        }

        private IeT_TFI m_tfi;

        public IeT_TFI tfi
        {
            [DebuggerHidden()]
            get
            {
                return m_tfi;
            }
            [DebuggerHidden()]
            internal set
            {
                m_tfi = value;
            }
        }

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(32);
            cursor.Move(32);
            IeT_WINDOW_SIZE windowSizeValue = new IeT_WINDOW_SIZE();
            windowSizeValue.Decode(frame, cursor, context);
            this.windowSize = windowSizeValue;
            IeT_TFI tfiValue = new IeT_TFI();
            tfiValue.Decode(frame, cursor, context);
            this.tfi = tfiValue;
        }
    }
}
