using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    ///<summary>
    ///Object representation of the DRT LTE Pilot Scan Data v3 message DataFrame parser implementation.
    ///<para><b>Description:</b><br>
    ///Message is consists of a measurement record for each of pilot, BCH resource pattern detected, for which data may be available.
    ///Measurements including:
    /// timing synch
    /// reference signal received power
    /// carrier to interference plus noise
    /// system information
    ///</para>
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.DRT_LTEPILOTSCAN_V3)]
    [MessagePathAttribute("Mode Reports;DRT;LTE")]
    [ParentMessageAttribute((uint)MessageIdentity.DrtLte, typeof(DrtMessage))]
    [DisplayName("DRT LTE Pilot Scan Data v3")]
    public class DrtLtePilotScanDataVersion3: DrtMessage
    {
        private ReadOnlyCollection<MeasurementRecordsElement> m_measurementRecords;
        private ushort m_taskId;
        private ushort m_numberOfMeasurementRecord;
        private IeShowRemainingBits m_showRemainingBits;

        /// <summary>
        /// Constructor for the message with the given identity and data frame
        /// </summary>
        protected DrtLtePilotScanDataVersion3(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Method which is used to identify the message and creates object DrtLtePilotScanDataV3 with the given identity and data frame
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Return the message object
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtLtePilotScanDataVersion3));
        }

        /// <summary>
        /// This method is used to create the object DrtLtePilotScanDataV3 with the given message identity and message data frame
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtLtePilotScanDataVersion3(identity, data);
        }



        /// <summary>
        /// <b>Description:</b><br>
        /// Identifies the test case with which log is associated
        /// </summary>
        /// <value> Type : ushort </value>
        public ushort TaskId
        {
            get
            {
                return this.m_taskId;
            }
            internal set
            {
                this.m_taskId = value;
            }
        }

        /// <summary>
        /// <b>Description:</b><br>
        /// number of MeasRecord records in this Msg
        /// </summary>
        /// <value> Type : ushort </value>
        public ushort NumberOfMeasurementRecord
        {
            get
            {
                return this.m_numberOfMeasurementRecord;
            }
            internal set
            {
                this.m_numberOfMeasurementRecord = value;
            }
        }

        /// <summary>
        /// <b>Description:</b><br>
        /// List of MeasurementRecordsElement.
        /// </summary>
        /// <value> Type : ReadOnlyCollection<MeasurementRecordsElement> </value>
        public ReadOnlyCollection<MeasurementRecordsElement> MeasurementRecords
        {
            get
            {
                if (this.m_measurementRecords == null)
                {
                    this.m_measurementRecords = new ReadOnlyCollection<MeasurementRecordsElement>(new List<MeasurementRecordsElement>());
                }
                return this.m_measurementRecords;
            }
            internal set
            {
                this.m_measurementRecords = value;
            }
        }

        /// <summary>
        /// <b>Description:</b><br>
        /// Remaining bits of the message
        /// </summary>
        /// <value> Type : IeShowRemainingBits </value>
        public IeShowRemainingBits ShowRemainingBits
        {
            get
            {
                return this.m_showRemainingBits;
            }
            internal set
            {
                this.m_showRemainingBits = value;
            }
        }

        /// <summary>
        /// This method is used to decode the DRT LTE Pilot Scan Data v3 message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfMeasurementRecord = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int count = (NumberOfMeasurementRecord > 65536) ? 65536 : NumberOfMeasurementRecord;
            List<MeasurementRecordsElement> measurementRecords = new List<MeasurementRecordsElement>(count);
            for (int i = 0; i < 65536 && i < NumberOfMeasurementRecord; i++)
            {
                MeasurementRecordsElement measurementRecordsItem = new MeasurementRecordsElement();
                measurementRecordsItem.Decode(frame, cursor, context);
                measurementRecords.Add(measurementRecordsItem);
            }
            this.MeasurementRecords = new ReadOnlyCollection<MeasurementRecordsElement>(measurementRecords);

            IeShowRemainingBits showRemainingBits = new IeShowRemainingBits();
            showRemainingBits.Decode(frame, cursor, context);
            this.ShowRemainingBits = showRemainingBits;
        }

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class MeasurementRecordsElement
        {
            private ulong m_timestamp;
            private DrtStatus m_status;
            private ushort m_channel;
            private NoYesBit m_enableSch;
            private NoYesBit m_enableBchRp;
            private NoYesBit m_enableCarrierRssi;
            private NoYesBit m_enableRs;
            private NoYesBit m_enableCinr;
            private NoYesBit m_enableDelaySpread;
            private NoYesBit m_enableCfo;
            private NoYesBit m_enableRsMimo;
            private NoYesBit m_enableMib;
            private NoYesBit m_enableSibType1;
            private NoYesBit m_enableSysInfo;
            private Bandwidth m_bandwidth;
            private TxPorts m_numTxPorts;
            private Duplexing m_duplexingDetected;
            private CyclicPrefix m_cyclicPrefixDetected;
            private double m_timeOffset;
            private TagSch m_optionalSch;
            private double? m_optionalBchRp;
            private double? m_optionalCarrierRssi;
            private TagRs m_optionalRs;
            private TagCinr m_optionalCinr;
            private double? m_optionalDelaySpreadMicroSeconds;
            private double? m_optionalCfo;
            private double? m_optionalRsMimoGain;
            private TagSysInfoMib m_optionalSysInfoMib;
            private TagSysInfoSibType1 m_optionalSysInfoSibType1;
            private TagSysInfoOther m_optionalSysInfoOther;

            public ulong Timestamp
            {
                get
                {
                    return this.m_timestamp;
                }
                internal set
                {
                    this.m_timestamp = value;
                }
            }

            public DrtStatus Status
            {
                get
                {
                    return this.m_status;
                }
                internal set
                {
                    this.m_status = value;
                }
            }

            public ushort Channel
            {
                get
                {
                    return this.m_channel;
                }
                internal set
                {
                    this.m_channel = value;
                }
            }

            public NoYesBit EnableSch
            {
                get
                {
                    return this.m_enableSch;
                }
                internal set
                {
                    this.m_enableSch = value;
                }
            }

            public NoYesBit EnableBchRp
            {
                get
                {
                    return this.m_enableBchRp;
                }
                internal set
                {
                    this.m_enableBchRp = value;
                }
            }

            public NoYesBit EnableCarrierRssi
            {
                get
                {
                    return this.m_enableCarrierRssi;
                }
                internal set
                {
                    this.m_enableCarrierRssi = value;
                }
            }

            public NoYesBit EnableRs
            {
                get
                {
                    return this.m_enableRs;
                }
                internal set
                {
                    this.m_enableRs = value;
                }
            }

            public NoYesBit EnableCinr
            {
                get
                {
                    return this.m_enableCinr;
                }
                internal set
                {
                    this.m_enableCinr = value;
                }
            }

            public NoYesBit EnableDelaySpread
            {
                get
                {
                    return this.m_enableDelaySpread;
                }
                internal set
                {
                    this.m_enableDelaySpread = value;
                }
            }

            public NoYesBit EnableCfo
            {
                get
                {
                    return this.m_enableCfo;
                }
                internal set
                {
                    this.m_enableCfo = value;
                }
            }

            public NoYesBit EnableRsMimo
            {
                get
                {
                    return this.m_enableRsMimo;
                }
                internal set
                {
                    this.m_enableRsMimo = value;
                }
            }

            public NoYesBit EnableMib
            {
                get
                {
                    return this.m_enableMib;
                }
                internal set
                {
                    this.m_enableMib = value;
                }
            }

            public NoYesBit EnableSibType1
            {
                get
                {
                    return this.m_enableSibType1;
                }
                internal set
                {
                    this.m_enableSibType1 = value;
                }
            }

            public NoYesBit EnableSysInfo
            {
                get
                {
                    return this.m_enableSysInfo;
                }
                internal set
                {
                    this.m_enableSysInfo = value;
                }
            }

            public Bandwidth Bandwidth
            {
                get
                {
                    return this.m_bandwidth;
                }
                internal set
                {
                    this.m_bandwidth = value;
                }
            }

            public TxPorts NumTxPorts
            {
                get
                {
                    return this.m_numTxPorts;
                }
                internal set
                {
                    this.m_numTxPorts = value;
                }
            }

            public Duplexing DuplexingDetected
            {
                get
                {
                    return this.m_duplexingDetected;
                }
                internal set
                {
                    this.m_duplexingDetected = value;
                }
            }

            public CyclicPrefix CyclicPrefixDetected
            {
                get
                {
                    return this.m_cyclicPrefixDetected;
                }
                internal set
                {
                    this.m_cyclicPrefixDetected = value;
                }
            }

            public double TimeOffset
            {
                get
                {
                    return this.m_timeOffset;
                }
                internal set
                {
                    this.m_timeOffset = value;
                }
            }

            public TagSch OptionalSch
            {
                get
                {
                    return this.m_optionalSch;
                }
                internal set
                {
                    this.m_optionalSch = value;
                }
            }

            public double? OptionalBchRp
            {
                get
                {
                    return this.m_optionalBchRp;
                }
                internal set
                {
                    this.m_optionalBchRp = value;
                }
            }

            public double? OptionalCarrierRssi
            {
                get
                {
                    return this.m_optionalCarrierRssi;
                }
                internal set
                {
                    this.m_optionalCarrierRssi = value;
                }
            }

            public TagRs OptionalRs
            {
                get
                {
                    return this.m_optionalRs;
                }
                internal set
                {
                    this.m_optionalRs = value;
                }
            }

            public TagCinr OptionalCinr
            {
                get
                {
                    return this.m_optionalCinr;
                }
                internal set
                {
                    this.m_optionalCinr = value;
                }
            }

            public double? OptionalDelaySpreadMicroSeconds
            {
                get
                {
                    return this.m_optionalDelaySpreadMicroSeconds;
                }
                internal set
                {
                    this.m_optionalDelaySpreadMicroSeconds = value;
                }
            }

            public double? OptionalCfo
            {
                get
                {
                    return this.m_optionalCfo;
                }
                internal set
                {
                    this.m_optionalCfo = value;
                }
            }

            public double? OptionalRsMimoGain
            {
                get
                {
                    return this.m_optionalRsMimoGain;
                }
                internal set
                {
                    this.m_optionalRsMimoGain = value;
                }
            }

            public TagSysInfoMib OptionalSysInfoMib
            {
                get
                {
                    return this.m_optionalSysInfoMib;
                }
                internal set
                {
                    this.m_optionalSysInfoMib = value;
                }
            }

            public TagSysInfoSibType1 OptionalSysInfoSibType1
            {
                get
                {
                    return this.m_optionalSysInfoSibType1;
                }
                internal set
                {
                    this.m_optionalSysInfoSibType1 = value;
                }
            }

            public TagSysInfoOther OptionalSysInfoOther
            {
                get
                {
                    return this.m_optionalSysInfoOther;
                }
                internal set
                {
                    this.m_optionalSysInfoOther = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                this.Status = (DrtStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                uint enableBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] data = new byte[2];

                Cursor auto = new Cursor<byte>(16, true);
                data[0] = (byte) (enableBits >> 8 & 0xFF);
                data[1] = (byte) (enableBits & 0xFF);
                int enableSch = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableSch = (NoYesBit)enableSch;
                int enableBchRp = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableBchRp = (NoYesBit)enableBchRp;
                int enableCarrierRssi = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableCarrierRssi = (NoYesBit)enableCarrierRssi;
                int enableRs = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableRs = (NoYesBit)enableRs;
                int enableCinr = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableCinr = (NoYesBit)enableCinr;
                int enableDelaySpread = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableDelaySpread = (NoYesBit)enableDelaySpread;
                int enableCfo = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableCfo = (NoYesBit)enableCfo;
                int enableRsMimo = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableRsMimo = (NoYesBit)enableRsMimo;
                int enableMib = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableMib = (NoYesBit)enableMib;
                int enableSibType1 = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableSibType1 = (NoYesBit)enableSibType1;
                int enableSysInfo = (int)DataBitConverter.ToUInt32BigEndian(data, auto, 1);
                this.EnableSysInfo = (NoYesBit)enableSysInfo;
                auto.Move(5);
                int bandwidth = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.Bandwidth = (Bandwidth)bandwidth;
                int numberOfTxPorts = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.NumTxPorts = (TxPorts)numberOfTxPorts;
                int duplexingDetected = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.DuplexingDetected = (Duplexing)duplexingDetected;
                int cyclicPrefixDetected = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CyclicPrefixDetected = (CyclicPrefix)cyclicPrefixDetected;
                Func<int, double> optionalFunc = (int x) => { return (double)x / 100; };
                this.TimeOffset = optionalFunc(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                if (this.EnableSch == NoYesBit.Yes)
                {
                    TagSch sch = new TagSch();
                    sch.Decode(frame, cursor, context);
                    this.OptionalSch = sch;
                }
                if (this.EnableBchRp == NoYesBit.Yes)
                {
                    Func<int, double> optionalFuncBch = (int x) => { return (double)x / 100; };
                    this.OptionalBchRp = optionalFuncBch(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
                if (this.EnableCarrierRssi == NoYesBit.Yes)
                {
                    Func<int, double> optionalFuncCarrier = (int x) => { return (double)x / 100; };
                    this.OptionalCarrierRssi = optionalFuncCarrier(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
                if (this.EnableRs == NoYesBit.Yes)
                {
                    TagRs rs = new TagRs();
                    rs.Decode(frame, cursor, context);
                    this.OptionalRs = rs;
                }
                if (this.EnableCinr == NoYesBit.Yes)
                {
                    TagCinr cinr = new TagCinr();
                    cinr.Decode(frame, cursor, context);
                    this.OptionalCinr = cinr;
                }
                if (this.EnableDelaySpread == NoYesBit.Yes)
                {
                    Func<int, double> optionalFuncDelay = (int x) => { return (double)x / 100; };
                    this.OptionalDelaySpreadMicroSeconds = optionalFuncDelay(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
                if (this.EnableCfo == NoYesBit.Yes)
                {
                    Func<int, double> optionalFuncCfo = (int x) => { return (double)x / 100; };
                    this.OptionalCfo = optionalFuncCfo(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
                if (this.EnableRsMimo == NoYesBit.Yes)
                {
                    Func<int, double> optionalFuncRsMimo = (int x) => { return (double)x / 100; };
                    this.OptionalRsMimoGain = optionalFuncRsMimo(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
                if (this.EnableMib == NoYesBit.Yes)
                {
                    TagSysInfoMib mib = new TagSysInfoMib();
                    mib.Decode(frame, cursor, context);
                    this.OptionalSysInfoMib = mib;
                }
                if (this.EnableSibType1 == NoYesBit.Yes)
                {
                    TagSysInfoSibType1 sibType1 = new TagSysInfoSibType1();
                    sibType1.Decode(frame, cursor, context);
                    this.OptionalSysInfoSibType1 = sibType1;
                }
                if (this.EnableSysInfo == NoYesBit.Yes)
                {
                    TagSysInfoOther other = new TagSysInfoOther();
                    other.Decode(frame, cursor, context);
                    this.OptionalSysInfoOther = other;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagSch
            {
                private ushort m_pci;
                private ushort m_pcig;
                private double m_pschRp;
                private double m_sschRp;
                private double m_schRq;

                public ushort Pci
                {
                    get
                    {
                        return this.m_pci;
                    }
                    internal set
                    {
                        this.m_pci = value;
                    }
                }

                public ushort Pcig
                {
                    get
                    {
                        return this.m_pcig;
                    }
                    internal set
                    {
                        this.m_pcig = value;
                    }
                }

                public double PschRp
                {
                    get
                    {
                        return this.m_pschRp;
                    }
                    internal set
                    {
                        this.m_pschRp = value;
                    }
                }

                public double SschRp
                {
                    get
                    {
                        return this.m_sschRp;
                    }
                    internal set
                    {
                        this.m_sschRp = value;
                    }
                }

                public double SchRq
                {
                    get
                    {
                        return this.m_schRq;
                    }
                    internal set
                    {
                        this.m_schRq = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.Pci = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.Pcig = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    Func<int, double> optionalFunc = (int x) => { return (double)x / 100; };
                    this.PschRp = optionalFunc(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                    Func<int, double> optionalFuncSch = (int x) => { return (double)x / 100; };
                    this.SschRp = optionalFuncSch(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                    Func<int, double> optionalFuncSchq = (int x) => { return (double)x / 100; };
                    this.SchRq = optionalFuncSchq(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagRs
            {
                private ReadOnlyCollection<double> m_rsrpList;
                private ReadOnlyCollection<double> m_rsrqList;
                private double m_rsrp;
                private ushort m_numberOfRsrp;
                private double m_rsrq;
                private ushort m_numberOfRsrq;

                public double Rsrp
                {
                    get
                    {
                        return this.m_rsrp;
                    }
                    internal set
                    {
                        this.m_rsrp = value;
                    }
                }

                public ushort NumberOfRsrp
                {
                    get
                    {
                        return this.m_numberOfRsrp;
                    }
                    internal set
                    {
                        this.m_numberOfRsrp = value;
                    }
                }

                public ReadOnlyCollection<double> RsrpList
                {
                    get
                    {
                        if (this.m_rsrpList == null)
                        {
                            this.m_rsrpList = new ReadOnlyCollection<double>(new List<double>());
                        }
                        return this.m_rsrpList;
                    }
                    internal set
                    {
                        this.m_rsrpList = value;
                    }
                }

                public double Rsrq
                {
                    get
                    {
                        return this.m_rsrq;
                    }
                    internal set
                    {
                        this.m_rsrq = value;
                    }
                }

                public ushort NumberOfRsrq
                {
                    get
                    {
                        return this.m_numberOfRsrq;
                    }
                    internal set
                    {
                        this.m_numberOfRsrq = value;
                    }
                }

                public ReadOnlyCollection<double> RsrqList
                {
                    get
                    {
                        if (this.m_rsrqList == null)
                        {
                            this.m_rsrqList = new ReadOnlyCollection<double>(new List<double>());
                        }
                        return this.m_rsrqList;
                    }
                    internal set
                    {
                        this.m_rsrqList = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Func<int, double> optionalFunc = (int x) => { return (double)x / 100; };
                    this.Rsrp = optionalFunc(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                    this.NumberOfRsrp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    int rsrpListLen = NumberOfRsrp;

                    int rsrpListCount = (rsrpListLen > 65536) ? 65536 : rsrpListLen;
                    List<double> rsrpList = new List<double>(rsrpListCount);
                    for (int i = 0; i < 65536 && i < NumberOfRsrp; i++)
                    {
                        Func<int, double> optionalFuncRsrp = (int x) => { return (double)x / 100; };
                        rsrpList.Add(optionalFuncRsrp(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
                    }
                    this.RsrpList = new ReadOnlyCollection<double>(rsrpList);

                    Func<int, double> optionalFuncRsrq = (int x) => { return (double)x / 100; };
                    this.Rsrq = optionalFuncRsrq(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                    this.NumberOfRsrq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    int rsrqListLen = NumberOfRsrq;

                    int rsrqListCount = (rsrqListLen > 65536) ? 65536 : rsrqListLen;
                    List<double> rsrqList = new List<double>(rsrqListCount);
                    for (int i = 0; i < 65536 && i < NumberOfRsrq; i++)
                    {
                        Func<int, double> optionalFuncRsrqList = (int x) => { return (double)x / 100; };
                        rsrqList.Add(optionalFuncRsrqList(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor)));
                    }
                    this.RsrqList = new ReadOnlyCollection<double>(rsrqList);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagCinr
            {
                private double m_schCinr;
                private double m_rsCinr;

                public double SchCinr
                {
                    get
                    {
                        return this.m_schCinr;
                    }
                    internal set
                    {
                        this.m_schCinr = value;
                    }
                }

                public double RsCinr
                {
                    get
                    {
                        return this.m_rsCinr;
                    }
                    internal set
                    {
                        this.m_rsCinr = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Func<int, double> optionalFuncSchCinr = (int x) => { return (double)x / 100; };
                    this.SchCinr = optionalFuncSchCinr(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                    Func<int, double> optionalFuncRsCinr = (int x) => { return (double)x / 100; };
                    this.RsCinr = optionalFuncRsCinr(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagSysInfoMib
            {
                private ReadOnlyCollection<byte> m_mib;
                private ushort m_lengthMib;

                public ushort LengthMib
                {
                    get
                    {
                        return this.m_lengthMib;
                    }
                    internal set
                    {
                        this.m_lengthMib = value;
                    }
                }

                public ReadOnlyCollection<byte> Mib
                {
                    get
                    {
                        if (this.m_mib == null)
                        {
                            this.m_mib = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return this.m_mib;
                    }
                    internal set
                    {
                        this.m_mib = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.LengthMib = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    int mibLen = LengthMib;

                    int mibCount = (mibLen > 65536) ? 65536 : mibLen;
                    List<byte> mib = new List<byte>(mibCount);
                    for (int i = 0; i < 65536 && i < LengthMib; i++)
                    {
                        mib.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.Mib = new ReadOnlyCollection<byte>(mib);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagSysInfoSibType1
            {
                private ReadOnlyCollection<byte> m_sibType1;
                private ushort m_lengthSibType1;

                public ushort LegthSibType1
                {
                    get
                    {
                        return this.m_lengthSibType1;
                    }
                    internal set
                    {
                        this.m_lengthSibType1 = value;
                    }
                }

                public ReadOnlyCollection<byte> SibType1
                {
                    get
                    {
                        if (this.m_sibType1 == null)
                        {
                            this.m_sibType1 = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return this.m_sibType1;
                    }
                    internal set
                    {
                        this.m_sibType1 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.LegthSibType1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    int sibType1Len = LegthSibType1;

                    int sibType1Count = (sibType1Len > 65536) ? 65536 : sibType1Len;
                    List<byte> sibType1 = new List<byte>(sibType1Count);
                    for (int i = 0; i < 65536 && i < LegthSibType1; i++)
                    {
                        sibType1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.SibType1 = new ReadOnlyCollection<byte>(sibType1);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagSysInfoOther
            {
                private ReadOnlyCollection<SysInfoMessagesElement> m_sysInfoMessages;
                private ushort m_numberOfSysInfoMessages;

                public ushort NumberOfSysInfoMessages
                {
                    get
                    {
                        return this.m_numberOfSysInfoMessages;
                    }
                    internal set
                    {
                        this.m_numberOfSysInfoMessages = value;
                    }
                }

                public ReadOnlyCollection<SysInfoMessagesElement> SysInfoMessages
                {
                    get
                    {
                        if (this.m_sysInfoMessages == null)
                        {
                            this.m_sysInfoMessages = new ReadOnlyCollection<SysInfoMessagesElement>(new List<SysInfoMessagesElement>());
                        }
                        return this.m_sysInfoMessages;
                    }
                    internal set
                    {
                        this.m_sysInfoMessages = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.NumberOfSysInfoMessages = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    int count = (NumberOfSysInfoMessages > 65536) ? 65536 : NumberOfSysInfoMessages;
                    List<SysInfoMessagesElement> sysInfoMessages = new List<SysInfoMessagesElement>(count);
                    for (int i = 0; i < 65536 && i < NumberOfSysInfoMessages; i++)
                    {
                        SysInfoMessagesElement sysInfoMessagesItem = new SysInfoMessagesElement();
                        sysInfoMessagesItem.Decode(frame, cursor, context);
                        sysInfoMessages.Add(sysInfoMessagesItem);
                    }
                    this.SysInfoMessages = new ReadOnlyCollection<SysInfoMessagesElement>(sysInfoMessages);
                }

                [Serializable]
                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                public class SysInfoMessagesElement
                {
                    private ReadOnlyCollection<byte> m_sysInfoMessage;
                    private ushort m_lengthSysInfoMessage;

                    public ushort LengthSysInfoMessage
                    {
                        get
                        {
                            return this.m_lengthSysInfoMessage;
                        }
                        internal set
                        {
                            this.m_lengthSysInfoMessage = value;
                        }
                    }

                    public ReadOnlyCollection<byte> SysInfoMessage
                    {
                        get
                        {
                            if (this.m_sysInfoMessage == null)
                            {
                                this.m_sysInfoMessage = new ReadOnlyCollection<byte>(new List<byte>());
                            }
                            return this.m_sysInfoMessage;
                        }
                        internal set
                        {
                            this.m_sysInfoMessage = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.LengthSysInfoMessage = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        int sysInfoMessageLen = LengthSysInfoMessage;
                        int sysInfoMessageCount = (sysInfoMessageLen > 65536) ? 65536 : sysInfoMessageLen;
                        List<byte> sysInfoMessage = new List<byte>(sysInfoMessageCount);
                        for (int i = 0; i < 65536 && i < LengthSysInfoMessage; i++)
                        {
                            sysInfoMessage.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                        }
                        this.SysInfoMessage = new ReadOnlyCollection<byte>(sysInfoMessage);
                    }
                }
            }
        }
    }
}
