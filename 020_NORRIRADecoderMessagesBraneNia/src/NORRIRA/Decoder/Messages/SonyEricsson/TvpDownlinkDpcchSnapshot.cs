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
    [MessageAttribute(20912)]
    [DisplayName("Downlink DPCCH Snapshot")]
    [ParentMessageAttribute(8449, typeof(TvpPhyMessage))]
    public class TvpDownlinkDpcchSnapshot : TvpPhyMessage
    {
        private ReadOnlyCollection<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement> m_listOfLastTransmitted_DPCCH;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpDownlinkDpcchSnapshot));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpDownlinkDpcchSnapshot(identity, data);
        }

        protected TvpDownlinkDpcchSnapshot(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement> ListOfLastTransmitted_DPCCH
        {
            get
            {
                if (this.m_listOfLastTransmitted_DPCCH == null)
                    this.m_listOfLastTransmitted_DPCCH = new ReadOnlyCollection<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement>(new List<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement>());
                return this.m_listOfLastTransmitted_DPCCH;
            }
            internal set
            {
                this.m_listOfLastTransmitted_DPCCH = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement> transmittedDpcchElementList = new List<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement>(45);
            for (int index = 0; index < 45; ++index)
            {
                TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement transmittedDpcchElement = new TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement();
                transmittedDpcchElement.Decode(frame, cursor, context);
                transmittedDpcchElementList.Add(transmittedDpcchElement);
            }
            this.ListOfLastTransmitted_DPCCH = new ReadOnlyCollection<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement>((IList<TvpDownlinkDpcchSnapshot.ListOfLastTransmitted_DPCCHElement>) transmittedDpcchElementList);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ListOfLastTransmitted_DPCCHElement
        {
            private ushort m_tpc;
            private ushort m_fbi;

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

            public ushort FBI
            {
                get
                {
                    return this.m_fbi;
                }
                internal set
                {
                    this.m_fbi = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.TPC  = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.FBI  = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
