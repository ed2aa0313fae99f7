using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [Serializable]
    [DisplayName("MPH Neighbor Cell RxLev Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[]{0x13, 0x4E}, typeof(PelrebexDtmDmFrame))]
    [MessageAttribute((IdentityRepository.MessageIdentity)0x9A04)]
    public class PelrebexMphNeighborCellRxlevInd : PelrebexDtmDmFrame
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexMphNeighborCellRxlevInd));
        }
        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PelrebexMphNeighborCellRxlevInd(identity, data);
        }
        protected PelrebexMphNeighborCellRxlevInd(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private IeN_CELL_MEAS m_cellMeas;
        public IeN_CELL_MEAS cellMeas
        {
            get { return m_cellMeas; }
            internal set { m_cellMeas = value; }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeN_CELL_MEAS local_cellMeas = null;
            local_cellMeas = new IeN_CELL_MEAS(); ;
            local_cellMeas.Decode(frame, cursor, context);
            cellMeas = local_cellMeas;
        }
    }
}
