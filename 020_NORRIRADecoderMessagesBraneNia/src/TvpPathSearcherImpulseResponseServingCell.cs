using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Business;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessageAttribute(MessageIdentity.TalnoRoTVPPATH_SEARCHER_IMPULSE_RESPONSE_SERVING_CELL)]
    [DisplayName(@"Path Searcher Impulse Response Serving Cell")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessage(763, typeof(TvpL1Message))]
    public class TvpPathSearcherImpulseResponseServingCell : TvpL1Message
    {
        protected new static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPathSearcherImpulseResponseServingCell));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPathSearcherImpulseResponseServingCell(identity, data);
        }

        protected TvpPathSearcherImpulseResponseServingCell(MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        public ushort PrimaryScramblingCode { get; internal set; }
        public ushort NumberOfDelays { get; internal set; }
        public ReadOnlyCollection<uint> DelayList
        {
            get
            {
                if (m_delayList == null)
                    m_delayList = new ReadOnlyCollection<uint>(new List<uint>());
                return m_delayList;
            }
            internal set { m_delayList = value; }
        }
        private ReadOnlyCollection<uint> m_delayList;

        public uint t_start_m { get; internal set; }
        public IeTvpFloatLittleEndian_IEEE754 RSSI { get; internal set; }
        public ushort PS_execution_type { get; internal set; }
        public ReadOnlyCollection<IeTvpFloatLittleEndian_IEEE754> ImpulseResponse
        {
            get
            {
                if (m_impulseResponse == null)
                    m_impulseResponse = new ReadOnlyCollection<IeTvpFloatLittleEndian_IEEE754>(new List<IeTvpFloatLittleEndian_IEEE754>());
                return m_impulseResponse;
            }
            internal set { m_impulseResponse = value; }
        }
        private ReadOnlyCollection<IeTvpFloatLittleEndian_IEEE754> m_impulseResponse;

        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.PrimaryScramblingCode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfDelays = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            List<uint> delayList = new List<uint>(12);
            for (int i = 0; i < 12; i++)
            {
                delayList.Add(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.DelayList = new ReadOnlyCollection<uint>(delayList);

            this.t_start_m = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeTvpFloatLittleEndian_IEEE754 ieRSSI = new IeTvpFloatLittleEndian_IEEE754();
            ieRSSI.Decode(frame, cursor, context);
            this.RSSI = ieRSSI;

            this.PS_execution_type = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            List<IeTvpFloatLittleEndian_IEEE754> impulseResponse = new List<IeTvpFloatLittleEndian_IEEE754>(256);
            for (int i = 0; i < 256 && cursor.BitsLeft > 15; i++)
            {
                IeTvpFloatLittleEndian_IEEE754 ieImpulseResponse = new IeTvpFloatLittleEndian_IEEE754();
                ieImpulseResponse.Decode(frame, cursor, context);
                impulseResponse.Add(ieImpulseResponse);
            }
            this.ImpulseResponse = new ReadOnlyCollection<IeTvpFloatLittleEndian_IEEE754>(impulseResponse);
        }
    }

    [MessageAttribute(MessageIdentity.TalnoRoTVPCQI_REPORT)]
    [DisplayName(@"CQI Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessage(778, typeof(TvpL1Message))]
    public class TvpCqiReport : TvpL1Message
    {
        protected new static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCqiReport));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpCqiReport(identity, data);
        }

        protected TvpCqiReport(MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<ushort> CQIArray
        {
            get
            {
                if (m_cQIArray == null)
                    m_cQIArray = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_cQIArray;
            }
            internal set { m_cQIArray = value; }
        }
        private ReadOnlyCollection<ushort> m_cQIArray;

        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<ushort> cQIArray = new List<ushort>(500);
            for (int i = 0; i < 500 && cursor.BitsLeft > 15; i++)
            {
                cQIArray.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.CQIArray = new ReadOnlyCollection<ushort>(cQIArray);
        }
    }

    [MessageAttribute(MessageIdentity.TalnoRoUPLINK_DEDICATEDPHYSICAL_CHANNEL_TFCI)]
    [DisplayName(@"UL DPCH TFCI")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessage(756, typeof(TvpL1Message))]
    public class TvpUlDpchTfci : TvpL1Message
    {
        protected new static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpUlDpchTfci));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpUlDpchTfci(identity, data);
        }

        protected TvpUlDpchTfci(MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<ushort> TFCIList
        {
            get
            {
                if (m_tFCIList == null)
                    m_tFCIList = new ReadOnlyCollection<ushort>(new List<ushort>());
                return m_tFCIList;
            }
            internal set { m_tFCIList = value; }
        }
        private ReadOnlyCollection<ushort> m_tFCIList;

        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            List<ushort> tFCIList = new List<ushort>(24);
            for (int i = 0; i < 24 && cursor.BitsLeft > 15; i++)
            {
                tFCIList.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            this.TFCIList = new ReadOnlyCollection<ushort>(tFCIList);
        }
    }

}
