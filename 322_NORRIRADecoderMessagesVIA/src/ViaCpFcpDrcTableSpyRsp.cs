using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NorriraDecoderMessagesSharedUtility = NORRIRA.Decoder.Messages.SharedUtility;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    ///  0xE033 FCP DRC Table Spy Response messages
    /// </summary>

    [Serializable()]
    [System.ComponentModel.DisplayName("CP FCP DRC Table Spy Response")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x1913, typeof(VIA.VIAEtsCpSpyResponseMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.ViaCpFcpDrcTableSpyResponse)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ViaCpFcpDrcTableSpyRsp : VIAEtsCpSpyResponseMessage
    {
        #region Fields
        private ReadOnlyCollection<DrcTableRecordsElement> m_drcTableRecords;
        private uint m_systemTime;
        private double m_globalAdjThreshold;
        private ushort m_currDrcVal;
        private ushort m_drcVal;
        private double m_drcC2l;
        private double m_c2lLong;
        private CtrlChannelMacId m_ctrChanMacId;
        private byte m_macJammer;
        private ushort m_reserved1;
        private ushort m_ctrlChannelFalseAlarm;
        private ushort m_redundantFalseAlarm;
        private uint m_validSlots;
        private uint m_crcPassCount;
        private uint m_crcFailCount;
        #endregion

        #region Constructors
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {


            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpFcpDrcTableSpyRsp));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {


            return new ViaCpFcpDrcTableSpyRsp(identity, data);
        }

        protected ViaCpFcpDrcTableSpyRsp(IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        #endregion

        #region Message Properties
        /// <summary>
        /// SystemTime
        /// </summary>

        public uint SystemTime
        {
            get
            {


                return m_systemTime;
            }

            internal set
            {


                m_systemTime = value;
            }
        }

        /// <summary>
        /// GlobalAdjThreshold
        /// </summary>

        public double GlobalAdjThreshold
        {
            get
            {


                return m_globalAdjThreshold;
            }

            internal set
            {


                m_globalAdjThreshold = value;
            }
        }

        /// <summary>
        /// CurrDrcVal
        /// </summary>

        public ushort CurrDrcVal
        {
            get
            {


                return m_currDrcVal;
            }

            internal set
            {


                m_currDrcVal = value;
            }
        }

        /// <summary>
        /// DrcVal
        /// </summary>

        public ushort DrcVal
        {
            get
            {


                return m_drcVal;
            }

            internal set
            {


                m_drcVal = value;
            }
        }

        /// <summary>
        /// DrcC2l
        /// </summary>

        public double DrcC2l
        {
            get
            {


                return m_drcC2l;
            }

            internal set
            {


                m_drcC2l = value;
            }
        }

        /// <summary>
        /// C2lLong
        /// </summary>

        public double C2lLong
        {
            get
            {


                return m_c2lLong;
            }

            internal set
            {


                m_c2lLong = value;
            }
        }

        /// <summary>
        /// CtrChanMacId
        /// </summary>

        public CtrlChannelMacId CtrChanMacId
        {
            get
            {


                return m_ctrChanMacId;
            }

            internal set
            {


                m_ctrChanMacId = value;
            }
        }

        /// <summary>
        /// MacJammer
        /// </summary>

        public byte MacJammer
        {
            get
            {


                return m_macJammer;
            }

            internal set
            {


                m_macJammer = value;
            }
        }

        /// <summary>
        /// Reserved1
        /// </summary>

        public ushort Reserved1
        {
            get
            {


                return m_reserved1;
            }

            internal set
            {


                m_reserved1 = value;
            }
        }

        /// <summary>
        /// CtrlChannelFalseAlarm
        /// </summary>

        public ushort CtrlChannelFalseAlarm
        {
            get
            {


                return m_ctrlChannelFalseAlarm;
            }

            internal set
            {


                m_ctrlChannelFalseAlarm = value;
            }
        }

        /// <summary>
        /// RedundantFalseAlarm
        /// </summary>

        public ushort RedundantFalseAlarm
        {
            get
            {


                return m_redundantFalseAlarm;
            }

            internal set
            {


                m_redundantFalseAlarm = value;
            }
        }

        /// <summary>
        /// ValidSlots
        /// </summary>

        public uint ValidSlots
        {
            get
            {


                return m_validSlots;
            }

            internal set
            {


                m_validSlots = value;
            }
        }

        /// <summary>
        /// CrcPassCount
        /// </summary>

        public uint CrcPassCount
        {
            get
            {


                return m_crcPassCount;
            }

            internal set
            {


                m_crcPassCount = value;
            }
        }

        /// <summary>
        /// CrcFailCount
        /// </summary>

        public uint CrcFailCount
        {
            get
            {


                return m_crcFailCount;
            }

            internal set
            {


                m_crcFailCount = value;
            }
        }

        /// <summary>
        /// DrcTableRecords
        /// </summary>

        public ReadOnlyCollection<DrcTableRecordsElement> DrcTableRecords
        {
            get
            {


                if ( m_drcTableRecords == null)
                {


                    m_drcTableRecords = new ReadOnlyCollection<DrcTableRecordsElement>(new List<DrcTableRecordsElement>());
                }


                return m_drcTableRecords;
            }

            internal set
            {


                m_drcTableRecords = value;
            }
        }

        #endregion

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            base.DecodeMessage(frame, cursor, context);

            SystemTime = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor);
            GlobalAdjThreshold = ((Func<short,double>)((x) =>
            {


                return x / Math.Pow(2, 7);
            }))(DataBitConverter.ToInt16LittleEndian( frame.Data, cursor));
            CurrDrcVal = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
            DrcVal = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
            DrcC2l = ((Func<short,double>)((x) =>
            {


                return x / Math.Pow(2, 6);
            }))(DataBitConverter.ToInt16LittleEndian( frame.Data, cursor));
            C2lLong = ((Func<ushort,double>)((x) =>
            {


                return Math.Log10(x / Math.Pow(2, 9)) * 10;
            }))(DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor));
            CtrChanMacId = ((CtrlChannelMacId)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8)));
            MacJammer = DataBitConverter.ToByteBigEndian( frame.Data, cursor);
            Reserved1 = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
            CtrlChannelFalseAlarm = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
            RedundantFalseAlarm = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
            ValidSlots = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor);
            CrcPassCount = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor);
            CrcFailCount = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor);

            {


                List<DrcTableRecordsElement> records = new List<DrcTableRecordsElement>(14);

                for ( int index = 0; index < 14; index++)
                {


                    DrcTableRecordsElement record = new DrcTableRecordsElement();

                    record.Decode( frame, cursor, context);
                    records.Add( record);
                }
                DrcTableRecords = new ReadOnlyCollection<DrcTableRecordsElement>(records);
            }


        }
        #endregion

        #region Types
        /// <summary>
        /// DrcTableRecordsElement
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class DrcTableRecordsElement
        {
            #region Fields
            private ushort m_badSlots;
            private ushort m_goodSlots;
            private ushort m_c2lThroughputHw;
            private double m_c2lThroughputSwDb;
            private ushort m_throughputHw;
            private ushort m_throughputSw;
            private short m_reserved2;
            #endregion

            #region Public Properties
            /// <summary>
            /// BadSlots
            /// </summary>

            public ushort BadSlots
            {
                get
                {


                    return m_badSlots;
                }

                internal set
                {


                    m_badSlots = value;
                }
            }

            /// <summary>
            /// GoodSlots
            /// </summary>

            public ushort GoodSlots
            {
                get
                {


                    return m_goodSlots;
                }

                internal set
                {


                    m_goodSlots = value;
                }
            }

            /// <summary>
            /// C2lThroughputHw
            /// </summary>

            public ushort C2lThroughputHw
            {
                get
                {


                    return m_c2lThroughputHw;
                }

                internal set
                {


                    m_c2lThroughputHw = value;
                }
            }

            /// <summary>
            /// C2lThroughputSwDb
            /// </summary>

            public double C2lThroughputSwDb
            {
                get
                {


                    return m_c2lThroughputSwDb;
                }

                internal set
                {


                    m_c2lThroughputSwDb = value;
                }
            }

            /// <summary>
            /// ThroughputHw
            /// </summary>

            public ushort ThroughputHw
            {
                get
                {


                    return m_throughputHw;
                }

                internal set
                {


                    m_throughputHw = value;
                }
            }

            /// <summary>
            /// ThroughputSw
            /// </summary>

            public ushort ThroughputSw
            {
                get
                {


                    return m_throughputSw;
                }

                internal set
                {


                    m_throughputSw = value;
                }
            }

            /// <summary>
            /// Reserved2
            /// </summary>

            public short Reserved2
            {
                get
                {


                    return m_reserved2;
                }

                internal set
                {


                    m_reserved2 = value;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                BadSlots = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
                GoodSlots = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
                C2lThroughputHw = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
                C2lThroughputSwDb = ((Func<short,double>)((x) =>
                {


                    return x / Math.Pow(2, 7);
                }))(DataBitConverter.ToInt16LittleEndian( frame.Data, cursor));
                ThroughputHw = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
                ThroughputSw = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
                Reserved2 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor);
            }
        }

        #endregion
    }
}
