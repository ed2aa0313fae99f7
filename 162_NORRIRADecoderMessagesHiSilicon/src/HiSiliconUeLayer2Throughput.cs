using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ParentMessage(4221, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("UE Layer 2 Throughput")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(0xff29)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconUeLayer2Throughput : HiSiliconReportedDataMessage
    {

        #region Private members

        private uint _rawUptime;
        private ushort _radioFrameNumber;
        private ushort _subframeNumber;
        private uint _reportPeriod;
        private uint _applicationUplinkThroughput;
        private uint _applicationDownlinkThroughput;
        private uint _pdcpUplinkThroughput;
        private uint _pdcpDownlinkThroughput;
        private uint _rlcUplinkThroughput;
        private uint _rlcDownlinkThroughput;
        private uint _macUplinkThroughput;
        private uint _macDownlinkThroughput;
        private TagDrbThroughputs _optionalDrbThroughputs;
        #endregion

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeLayer2Throughput));
        }

        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeLayer2Throughput(identity, data);
        }


        #region Constructors

        protected HiSiliconUeLayer2Throughput(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// The raw uptime of the UE LTE L2 module in units of 10 microseconds.
        /// </summary>
        public uint RawUptime
        {
            get { return _rawUptime; }
            internal set { _rawUptime = value; }
        }

        /// <summary>
        /// System frame number at the time the data was gathered.
        /// </summary>
        public ushort RadioFrameNumber
        {
            get { return _radioFrameNumber; }
            internal set { _radioFrameNumber = value; }
        }

        /// <summary>
        /// The 0-origin subframe number (0 to 9), within the frame at the time the data was gathered.
        /// </summary>
        public ushort SubframeNumber
        {
            get { return _subframeNumber; }
            internal set { _subframeNumber = value; }
        }

        /// <summary>
        /// Report period, no meaning at the moment.
        /// </summary>
        public uint ReportPeriod
        {
            get { return _reportPeriod; }
            internal set { _reportPeriod = value; }
        }

        /// <summary>
        /// Application layer Uplink Throughput.
        /// </summary>
        public uint ApplicationUplinkThroughput
        {
            get { return _applicationUplinkThroughput; }
            internal set { _applicationUplinkThroughput = value; }
        }

        /// <summary>
        /// Application layer Downlink Throughput.
        /// </summary>
        public uint ApplicationDownlinkThroughput
        {
            get { return _applicationDownlinkThroughput; }
            internal set { _applicationDownlinkThroughput = value; }
        }

        /// <summary>
        /// PDCP layer Uplink Throughput.
        /// </summary>
        public uint PdcpUplinkThroughput
        {
            get { return _pdcpUplinkThroughput; }
            internal set { _pdcpUplinkThroughput = value; }
        }

        /// <summary>
        /// PDCP layer Downlink Throughput.
        /// </summary>
        public uint PdcpDownlinkThroughput
        {
            get { return _pdcpDownlinkThroughput; }
            internal set { _pdcpDownlinkThroughput = value; }
        }

        /// <summary>
        /// RLC layer Uplink Throughput.
        /// </summary>
        public uint RlcUplinkThroughput
        {
            get { return _rlcUplinkThroughput; }
            internal set { _rlcUplinkThroughput = value; }
        }

        /// <summary>
        /// RLC layer Downlink Throughput.
        /// </summary>
        public uint RlcDownlinkThroughput
        {
            get { return _rlcDownlinkThroughput; }
            internal set { _rlcDownlinkThroughput = value; }
        }

        /// <summary>
        /// MAC layer Uplink Throughput.
        /// </summary>
        public uint MacUplinkThroughput
        {
            get { return _macUplinkThroughput; }
            internal set { _macUplinkThroughput = value; }
        }

        /// <summary>
        /// MAC layer Downlink Throughput.
        /// </summary>
        public uint MacDownlinkThroughput
        {
            get { return _macDownlinkThroughput; }
            internal set { _macDownlinkThroughput = value; }
        }

        /// <summary>
        /// DRB Throughputs (OPTIONAL). These may not be present in all versions of the software,
        /// and unless present the OptionalDrbThroughputs property will be <see langword="null"/>.
        /// </summary>
        public TagDrbThroughputs OptionalDrbThroughputs
        {
            get { return _optionalDrbThroughputs; }
            internal set { _optionalDrbThroughputs = value; }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RawUptime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RadioFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.RadioFrameNumber > 1023)
                    context.AddRangeFaultWarning("Invalid Radio Frame Number", this.RadioFrameNumber,
                        "This field was expected to have a value from 0 to 1023",
                        cursor.BitPosition - 16, cursor.BitPosition - 1);
            this.SubframeNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.SubframeNumber > 9)
                    context.AddRangeFaultWarning("Invalid Subframe Number", this.SubframeNumber,
                        "This field was expected to have a value from 0 to 9",
                        cursor.BitPosition - 16, cursor.BitPosition - 1);
            this.ReportPeriod = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.ReportPeriod > 131071999)
                    context.AddRangeFaultWarning("Invalid Report Period", this.ReportPeriod,
                        "This field was expected to have a value from 0 to 131,071,999",
                        cursor.BitPosition - 32, cursor.BitPosition - 1);
            this.ApplicationUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ApplicationDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.PdcpUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.PdcpDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RlcUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RlcDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.MacUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.MacDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (cursor.BitsLeft >= (12 * 8))
            {
                TagDrbThroughputs drbThroughputs = new TagDrbThroughputs();
                drbThroughputs.Decode(frame, cursor, context);
                OptionalDrbThroughputs = drbThroughputs;
            }
        }

        #region Complex properties
        /// <summary>
        /// Converts the <see cref="RawUptime"/> field to microseconds.
        /// </summary>
        public ulong Uptime
        {
            get
            {
                return RawUptime * (ulong)10;
            }
        }
        #endregion

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDrbThroughputs
        {
            private ReadOnlyCollection<DrbThroughputListElement> _drbThroughputList;
            public ReadOnlyCollection<DrbThroughputListElement> DrbThroughputList
            {
                get
                {
                    if (_drbThroughputList == null)
                    {
                        _drbThroughputList = new ReadOnlyCollection<DrbThroughputListElement>(new List<DrbThroughputListElement>());
                    }

                    return _drbThroughputList;
                }
                internal set { _drbThroughputList = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<DrbThroughputListElement> _drbThroughputList = new List<DrbThroughputListElement>();

                while (cursor.BitsLeft >= (12 * 8))
                {
                    DrbThroughputListElement drbThroughput = new DrbThroughputListElement();
                    drbThroughput.Decode(frame, cursor, context);
                    _drbThroughputList.Add(drbThroughput);
                }

                DrbThroughputList = new ReadOnlyCollection<DrbThroughputListElement>(_drbThroughputList);
            }

            public TagDrbThroughputs()
            {
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class DrbThroughputListElement
            {

                #region Private members

                private uint _drbId;
                private uint _rbUplinkThroughput;
                private uint _rbDownlinkThroughput;
                #endregion
                public uint DrbId
                {
                    get { return _drbId; }
                    internal set { _drbId = value; }
                }

                public uint RbUplinkThroughput
                {
                    get { return _rbUplinkThroughput; }
                    internal set { _rbUplinkThroughput = value; }
                }

                public uint RbDownlinkThroughput
                {
                    get { return _rbDownlinkThroughput; }
                    internal set { _rbDownlinkThroughput = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.DrbId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.RbUplinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.RbDownlinkThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }

            }
        }
    }
}
