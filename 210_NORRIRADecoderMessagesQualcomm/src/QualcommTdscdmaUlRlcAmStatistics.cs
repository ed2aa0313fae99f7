/*
 * Decodes a TD-SCDMA uplink RLC AM statistics log record. After the base log-record decode,
 * DecodeMessage reads a Version byte and an entity count, both little-endian. It then decodes that
 * many RlcUlAmStatElement records back to back from the same cursor, and each record reads its
 * fixed sequence of counters in declaration order. The records are exposed as a read-only
 * collection that callers never see as null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region QualcommTdscdmaUlRlcAmStatistics

    /// <summary />
    [Serializable()]
    [Message(MessageIdentity.QcTdscdmaUlRlcAmStats)]
    [ParentMessage(53386, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA UL RLC AM Statistics")]
    #region EMPSL decoder source code (EMPS to C# .NET)
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #endregion
    public class QualcommTdscdmaUlRlcAmStatistics : QualcommTdscdmaLogrecordMessage
    {
        /// <summary>
        /// Holds the decoded records in frame order. It may be null before decoding, and the
        /// RlcUlAmStat getter covers that case.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<RlcUlAmStatElement> m_rlcUlAmStat;
        private byte _Version;
        /// <summary>
        /// Number of records that follow in the frame. Because it is a byte, its value lies between
        /// 0 and 255.
        /// </summary>
        private byte _NumAlEntityUl;

        /// <summary />
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Neither the cursor nor the context is used. The instance is built by
            // InternalCreateMessage from the manager, the frame and this type.
            return InternalCreateMessage(manager, data, typeof(QualcommTdscdmaUlRlcAmStatistics));
        }
        /// <summary />
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            // Builds the message straight from a known identity, with no identification step.
            return new QualcommTdscdmaUlRlcAmStatistics(identity, data);
        }

        /// <summary />
        protected QualcommTdscdmaUlRlcAmStatistics(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary />
        public byte Version
        {
            get
            {
                return _Version;
            }
            internal set
            {
                _Version = value;
            }
        }

        /// <summary />
        public byte NumAlEntityUl
        {
            get
            {
                return _NumAlEntityUl;
            }
            // Assigned in DecodeMessage just before the record loop, which uses it as the loop
            // bound.
            internal set
            {
                _NumAlEntityUl = value;
            }
        }

        /// <summary />
        public System.Collections.ObjectModel.ReadOnlyCollection<RlcUlAmStatElement> RlcUlAmStat
        {
            get
            {
                // When nothing has been decoded, or null was assigned through the setter, the
                // getter replaces the field with an empty read-only list and keeps it. Callers can
                // therefore enumerate RlcUlAmStat without a null check, and later reads return the
                // same empty instance.
                if(m_rlcUlAmStat == null) {
                        m_rlcUlAmStat = new System.Collections.ObjectModel.ReadOnlyCollection<RlcUlAmStatElement>(new System.Collections.Generic.List<RlcUlAmStatElement>());
                }
                return m_rlcUlAmStat;
            }
            internal set
            {
                // Storing null here is allowed, and the next get turns it into an empty
                // collection.
                m_rlcUlAmStat = value;
            }
        }

        /// <summary />
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                System.Collections.Generic.List<RlcUlAmStatElement> tempResultList;
                // Version and the count are read in this order, right after the base fields. The
                // records begin immediately after the count byte.
                Version = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                NumAlEntityUl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                int tempMaxCapacity;
                // The starting capacity is the count limited to 256. For example, a count of 3
                // gives a capacity of 3. A byte can never exceed 255, so in practice the capacity
                // equals NumAlEntityUl.
                if ((NumAlEntityUl) > 256)
                        tempMaxCapacity = 256;
                else
                        tempMaxCapacity = NumAlEntityUl;
                // set initialCapacity to tempMaxCapacity to optimize performance 
                tempResultList = new System.Collections.Generic.List<RlcUlAmStatElement>(tempMaxCapacity);
                // The loop runs min(256, NumAlEntityUl) times. Because NumAlEntityUl is at most
                // 255, that is exactly NumAlEntityUl records. With a count of 0, the loop body
                // never runs and the result is an empty list.
                for(int i = 0; i < 256 && i < NumAlEntityUl; i++) {
                    // A fresh element is built for each record, so no element shares decoded
                    // values with another.
                    RlcUlAmStatElement RlcUlAmStat = new RlcUlAmStatElement();
                    // Each element reads from the shared cursor. The next element therefore starts
                    // where this one stopped, and the order of the list matches the order of the
                    // records in the frame.
                    RlcUlAmStat.Decode(frame, cursor, context);
                    tempResultList.Add(RlcUlAmStat);
                }
                // Wrapping the list means callers cannot add or remove records. A count of 0
                // yields an empty collection rather than null, and any earlier value is replaced.
                RlcUlAmStat = new System.Collections.ObjectModel.ReadOnlyCollection<RlcUlAmStatElement>(tempResultList);
            }
        }

        #region EMPSL decoder source code (EMPS to C# .NET)
        /// <summary>
        /// One uplink RLC AM statistics record. Its Decode method reads the fields in exactly the
        /// order they are declared here, and nothing else sets them apart from internal property
        /// setters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        #endregion
        [Serializable()]
        /// <summary />
        public class RlcUlAmStatElement
        {
            private byte _LogDataUlRlcId;
            private byte _LogCtlUlRlcId;
            /// <summary>
            /// Filled by casting a raw number to the enum, so it can hold a value that matches no
            /// named member.
            /// </summary>
            private TDSCDMAChannelTypeEnum _LogChanType;
            /// <summary>
            /// From TotNumRlc onward, each field uses the width of its type: ushort fields take two
            /// bytes and uint fields take four.
            /// </summary>
            private ushort _TotNumRlc;
            private uint _TotNumPduByteTxd;
            private uint _TotNumSduByteTxd;
            private ushort _TotNumDataPduTxd;
            private ushort _TotNumDataPduRetxd;
            private ushort _TotNumPduNak;
            private ushort _TotNumCtlPduTxd;
            private ushort _SnLastPduTxd;
            private ushort _SnLastInseqPduAckd;
            private ushort _TxWinSize;
            private ushort _UlAmBufStatus;
            private ushort _TotNumPdusWithTwoRetrans;
            private ushort _TotNumPdusWithThreeRetrans;
            private ushort _TotNumPdusWithFourRetrans;
            private ushort _TotNumPdusWithFiveRetrans;
            private ushort _TotNumPdusWithSixOrMoreRetrans;

            /// <summary />
            public byte LogDataUlRlcId
            {
                get
                {
                    return _LogDataUlRlcId;
                }
                internal set
                {
                    _LogDataUlRlcId = value;
                }
            }

            /// <summary />
            public byte LogCtlUlRlcId
            {
                get
                {
                    return _LogCtlUlRlcId;
                }
                internal set
                {
                    _LogCtlUlRlcId = value;
                }
            }

            /// <summary />
            public TDSCDMAChannelTypeEnum LogChanType
            {
                get
                {
                    return _LogChanType;
                }
                internal set
                {
                    _LogChanType = value;
                }
            }

            /// <summary />
            public ushort TotNumRlc
            {
                get
                {
                    return _TotNumRlc;
                }
                internal set
                {
                    _TotNumRlc = value;
                }
            }

            /// <summary />
            public uint TotNumPduByteTxd
            {
                get
                {
                    return _TotNumPduByteTxd;
                }
                internal set
                {
                    _TotNumPduByteTxd = value;
                }
            }

            /// <summary />
            public uint TotNumSduByteTxd
            {
                get
                {
                    return _TotNumSduByteTxd;
                }
                internal set
                {
                    _TotNumSduByteTxd = value;
                }
            }

            /// <summary />
            public ushort TotNumDataPduTxd
            {
                get
                {
                    return _TotNumDataPduTxd;
                }
                internal set
                {
                    _TotNumDataPduTxd = value;
                }
            }

            /// <summary />
            public ushort TotNumDataPduRetxd
            {
                get
                {
                    return _TotNumDataPduRetxd;
                }
                internal set
                {
                    _TotNumDataPduRetxd = value;
                }
            }

            /// <summary />
            public ushort TotNumPduNak
            {
                get
                {
                    return _TotNumPduNak;
                }
                internal set
                {
                    _TotNumPduNak = value;
                }
            }

            /// <summary />
            public ushort TotNumCtlPduTxd
            {
                get
                {
                    return _TotNumCtlPduTxd;
                }
                internal set
                {
                    _TotNumCtlPduTxd = value;
                }
            }

            /// <summary />
            public ushort SnLastPduTxd
            {
                get
                {
                    return _SnLastPduTxd;
                }
                internal set
                {
                    _SnLastPduTxd = value;
                }
            }

            /// <summary />
            public ushort SnLastInseqPduAckd
            {
                get
                {
                    return _SnLastInseqPduAckd;
                }
                internal set
                {
                    _SnLastInseqPduAckd = value;
                }
            }

            /// <summary />
            public ushort TxWinSize
            {
                get
                {
                    return _TxWinSize;
                }
                internal set
                {
                    _TxWinSize = value;
                }
            }

            /// <summary />
            public ushort UlAmBufStatus
            {
                get
                {
                    return _UlAmBufStatus;
                }
                internal set
                {
                    _UlAmBufStatus = value;
                }
            }

            /// <summary />
            public ushort TotNumPdusWithTwoRetrans
            {
                get
                {
                    return _TotNumPdusWithTwoRetrans;
                }
                internal set
                {
                    _TotNumPdusWithTwoRetrans = value;
                }
            }

            /// <summary />
            public ushort TotNumPdusWithThreeRetrans
            {
                get
                {
                    return _TotNumPdusWithThreeRetrans;
                }
                internal set
                {
                    _TotNumPdusWithThreeRetrans = value;
                }
            }

            /// <summary />
            public ushort TotNumPdusWithFourRetrans
            {
                get
                {
                    return _TotNumPdusWithFourRetrans;
                }
                internal set
                {
                    _TotNumPdusWithFourRetrans = value;
                }
            }

            /// <summary />
            public ushort TotNumPdusWithFiveRetrans
            {
                get
                {
                    return _TotNumPdusWithFiveRetrans;
                }
                internal set
                {
                    _TotNumPdusWithFiveRetrans = value;
                }
            }

            /// <summary />
            public ushort TotNumPdusWithSixOrMoreRetrans
            {
                get
                {
                    return _TotNumPdusWithSixOrMoreRetrans;
                }
                internal set
                {
                    _TotNumPdusWithSixOrMoreRetrans = value;
                }
            }

            /// <summary />
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    // Every read takes the next field from the shared cursor, so these statements
                    // must stay in this order and match the record layout. Moving, adding or
                    // removing one line shifts every field after it and every later record in the
                    // list.
                    LogDataUlRlcId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    LogCtlUlRlcId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    // The channel type is read big-endian with an explicit width argument of 8,
                    // unlike the little-endian counters around it. The cast to
                    // TDSCDMAChannelTypeEnum does not check that the number names a defined
                    // member, so unknown codes are kept as raw values.
                    TDSCDMAChannelTypeEnum _LogChanType_tempEnumItem = (TDSCDMAChannelTypeEnum) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    LogChanType = _LogChanType_tempEnumItem;
                    // After the channel type, the record has a fixed length. One ushort plus two
                    // uints plus twelve more ushorts add up to 2 + 8 + 24, which is 34 bytes.
                    TotNumRlc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    // Two 32-bit little-endian totals follow TotNumRlc, and each moves the cursor
                    // by four bytes.
                    TotNumPduByteTxd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    TotNumSduByteTxd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    // A run of 16-bit little-endian counters begins here. Each value lies between
                    // 0 and 65535.
                    TotNumDataPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumDataPduRetxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumPduNak = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumCtlPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    // SnLastPduTxd and SnLastInseqPduAckd are read as plain ushort values. No
                    // range or ordering between them is checked.
                    SnLastPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    SnLastInseqPduAckd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TxWinSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    UlAmBufStatus = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    // The five retransmission counters, from two retransmissions up to six or
                    // more, close the record. After the last one, the cursor points at the start
                    // of the next record, if there is one.
                    TotNumPdusWithTwoRetrans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumPdusWithThreeRetrans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumPdusWithFourRetrans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumPdusWithFiveRetrans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotNumPdusWithSixOrMoreRetrans = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
            }
        }
    }

    #endregion
}
