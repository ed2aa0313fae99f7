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
    [MessageAttribute(20896)]
    [DisplayName("Downlink TrCH Status")]
    [MessagePathAttribute("Mode Reports;Sony Ericsson")]
    [ParentMessageAttribute(768, typeof(TvpPhyMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpPhyDownlinkTrchStatus : TvpPhyMessage
    {
        private ReadOnlyCollection<ushort> m_tFCIList;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhyDownlinkTrchStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhyDownlinkTrchStatus(identity, data);
        }

        protected TvpPhyDownlinkTrchStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<ushort> TFCIList
        {
            get
            {
                if (this.m_tFCIList == null)
                    this.m_tFCIList = new ReadOnlyCollection<ushort>(new List<ushort>());
                return this.m_tFCIList;
            }
            internal set
            {
                this.m_tFCIList = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<ushort> ushortList = new List<ushort>(20);
            for (int index = 0; index < 20 && cursor.BitsLeft > 15; ++index)
                ushortList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.TFCIList = new ReadOnlyCollection<ushort>((IList<ushort>) ushortList);
        }
    }
}
