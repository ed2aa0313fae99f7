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
    [MessageAttribute((ID)39447)]
    [DisplayName("RRC Activate Indication")]
    [ParentMessageAttribute(new ushort[] { 31, 98 }, typeof(PelrebexDtmDmFrame))]
    public class PelrebexRrcActivateInd
        : PelrebexDtmDmFrame
    {
        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexRrcActivateInd));
        }

        [DebuggerHidden()]
        protected new static NORRIRA.DataModel.Message CreateMessage(ID identity, Frame data)
        {
            return new PelrebexRrcActivateInd(identity, data);
        }
        [DebuggerHidden()]
        protected PelrebexRrcActivateInd(ID identity, Frame data)
            : base(identity, data)
        {
            return;
        }

        private IeT_UPLMN m_plmn;

        public IeT_UPLMN plmn
        {
            [DebuggerHidden()]
            get
            {
                return m_plmn;
            }
            [DebuggerHidden()]
            internal set
            {
                m_plmn = value;
            }
        }

        private IeT_UARFCN m_uarfcn;

        public IeT_UARFCN uarfcn
        {
            [DebuggerHidden()]
            get
            {
                return m_uarfcn;
            }
            [DebuggerHidden()]
            internal set
            {
                m_uarfcn = value;
            }
        }

        private IeT_LAC m_lac;

        public IeT_LAC lac
        {
            [DebuggerHidden()]
            get
            {
                return m_lac;
            }
            [DebuggerHidden()]
            internal set
            {
                m_lac = value;
            }
        }

        private IeT_CN_INFO_ARR m_cnDomainInfoArray;

        public IeT_CN_INFO_ARR cnDomainInfoArray
        {
            [DebuggerHidden()]
            get
            {
                return m_cnDomainInfoArray;
            }
            [DebuggerHidden()]
            internal set
            {
                m_cnDomainInfoArray = value;
            }
        }

        private IeT_CELL_ID m_servingCellId;

        public IeT_CELL_ID servingCellId
        {
            [DebuggerHidden()]
            get
            {
                return m_servingCellId;
            }
            [DebuggerHidden()]
            internal set
            {
                m_servingCellId = value;
            }
        }

        [DebuggerStepThrough()]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(32);
            IeT_UPLMN plmnValue = new IeT_UPLMN();
            plmnValue.Decode(frame, cursor, context);
            this.plmn = plmnValue;
            cursor.Move(32);
            IeT_UARFCN uarfcnValue = new IeT_UARFCN();
            uarfcnValue.Decode(frame, cursor, context);
            this.uarfcn = uarfcnValue;
            IeT_LAC lacValue = new IeT_LAC();
            lacValue.Decode(frame, cursor, context);
            this.lac = lacValue;
            IeT_CN_INFO_ARR cnDomainInfo = new IeT_CN_INFO_ARR();
            cnDomainInfo.Decode(frame, cursor, context);
            this.cnDomainInfoArray = cnDomainInfo;
            IeT_CELL_ID cellIdValue = new IeT_CELL_ID();
            cellIdValue.Decode(frame, cursor, context);
            this.servingCellId = cellIdValue;
        }
    }
}
