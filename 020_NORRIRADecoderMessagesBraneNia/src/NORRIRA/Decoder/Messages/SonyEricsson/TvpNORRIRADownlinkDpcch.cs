using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;Sony Ericsson")]
    [MessageAttribute(20922)]
    [ParentMessageAttribute(2049, typeof(TvpPhyMessage))]
    [DisplayName("Downlink DPCCH Report")]
    public class TvpNORRIRADownlinkDpcch : TvpPhyMessage
    {
        private ReadOnlyCollection<TvpNORRIRADownlinkDpcch.SlotInfoElement> m_slotInfo;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpNORRIRADownlinkDpcch));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpNORRIRADownlinkDpcch(identity, data);
        }

        protected TvpNORRIRADownlinkDpcch(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public ReadOnlyCollection<TvpNORRIRADownlinkDpcch.SlotInfoElement> SlotInfo
        {
            get
            {
                if (this.m_slotInfo == null)
                    this.m_slotInfo = new ReadOnlyCollection<TvpNORRIRADownlinkDpcch.SlotInfoElement>(new List<TvpNORRIRADownlinkDpcch.SlotInfoElement>());
                return this.m_slotInfo;
            }
            internal set
            {
                this.m_slotInfo = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<TvpNORRIRADownlinkDpcch.SlotInfoElement> slotInfoElementList = new List<TvpNORRIRADownlinkDpcch.SlotInfoElement>(20);
            for (int index = 0; index < 20; ++index)
            {
                TvpNORRIRADownlinkDpcch.SlotInfoElement slotInfoElement = new TvpNORRIRADownlinkDpcch.SlotInfoElement();
                slotInfoElement.Decode(frame, cursor, context);
                slotInfoElementList.Add(slotInfoElement);
            }
            this.SlotInfo = new ReadOnlyCollection<TvpNORRIRADownlinkDpcch.SlotInfoElement>((IList<TvpNORRIRADownlinkDpcch.SlotInfoElement>) slotInfoElementList);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SlotInfoElement
        {
            private ushort m_tpc;
            private ushort m_activeSlotMask;

            public ushort TPC
            {
                get
                {
                    return this.m_tpc;
                }
                internal set
                {
                    this.m_tpc = value;
                }
            }

            public ushort ActiveSlotMask
            {
                get
                {
                    return this.m_activeSlotMask;
                }
                internal set
                {
                    this.m_activeSlotMask = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TPC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.ActiveSlotMask = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
