#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// LTE ML1 eMBMS Config
    /// </summary>
    [Serializable]
    [DisplayName("LTE ML1 eMBMS Config")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(45499, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteMl1EmbmsConfig)]
    public class QualcommLteMl1EmbmsConfig : QualcommLteLogrecordMessage
    {
        #region Fields

        private ReadOnlyCollection<McchListElement> m_mcchList = null;

        private ReadOnlyCollection<PmchListElement> m_pmchList = null;

        private byte m_Version;

        private byte m_McchScheduleInfoPresent;

        private byte m_McchNumberOfAreas;

        private byte m_McchChangeNotificationCfgPresent;

        private McchConfigAction m_McchConfigAction;

        private ushort m_NotificationPeriod;

        private byte m_NotificationCoefficient;

        private byte m_NotificationOffset;

        private byte m_NotificationSubframeIndex;

        private byte m_PmchControlInfoPresent;

        private byte m_PmchNumberOfAreas;
        #endregion

        #region Constructors (1)

        /// <summary>
        /// Message identification method for LTE ML1 eMBMS Config.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1EmbmsConfig));
        }

        /// <summary>
        /// Decoded message factory method for LTE ML1 eMBMS Config.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1EmbmsConfig(identity, data);
        }

        /// <summary>
        /// Protected constructor for LTE ML1 eMBMS Config.
        /// </summary>
        protected QualcommLteMl1EmbmsConfig(MessageIdentity identity, Frame data)
            : base (identity, data)
        {
        }
        #endregion

        #region Properties (13)

        /// <summary>
        /// Version
        /// </summary>
        public byte Version
        {
            get
            {
                return m_Version;
            }
            internal set
            {
                m_Version = value;
            }
        }

        public byte McchScheduleInfoPresent
        {
            get
            {
                return m_McchScheduleInfoPresent;
            }
            internal set
            {
                m_McchScheduleInfoPresent = value;
            }
        }

        public byte McchNumberOfAreas
        {
            get
            {
                return m_McchNumberOfAreas;
            }
            internal set
            {
                m_McchNumberOfAreas = value;
            }
        }

        public ReadOnlyCollection<McchListElement> McchList
        {
            get
            {
                if (m_mcchList == null)
                {
                    m_mcchList = new ReadOnlyCollection<McchListElement>(new List<McchListElement>());
                }
                return m_mcchList;
            }
            internal set
            {
                m_mcchList = value;
            }
        }

        public byte McchChangeNotificationCfgPresent
        {
            get
            {
                return m_McchChangeNotificationCfgPresent;
            }
            internal set
            {
                m_McchChangeNotificationCfgPresent = value;
            }
        }

        public McchConfigAction McchConfigAction2
        {
            get
            {
                return m_McchConfigAction;
            }
            internal set
            {
                m_McchConfigAction = value;
            }
        }

        public ushort NotificationPeriod
        {
            get
            {
                return m_NotificationPeriod;
            }
            internal set
            {
                m_NotificationPeriod = value;
            }
        }

        public byte NotificationCoefficient
        {
            get
            {
                return m_NotificationCoefficient;
            }
            internal set
            {
                m_NotificationCoefficient = value;
            }
        }

        public byte NotificationOffset
        {
            get
            {
                return m_NotificationOffset;
            }
            internal set
            {
                m_NotificationOffset = value;
            }
        }

        public byte NotificationSubframeIndex
        {
            get
            {
                return m_NotificationSubframeIndex;
            }
            internal set
            {
                m_NotificationSubframeIndex = value;
            }
        }

        public byte PmchControlInfoPresent
        {
            get
            {
                return m_PmchControlInfoPresent;
            }
            internal set
            {
                m_PmchControlInfoPresent = value;
            }
        }

        public byte PmchNumberOfAreas
        {
            get
            {
                return m_PmchNumberOfAreas;
            }
            internal set
            {
                m_PmchNumberOfAreas = value;
            }
        }

        public ReadOnlyCollection<PmchListElement> PmchList
        {
            get
            {
                if (m_pmchList == null)
                {
                    m_pmchList = new ReadOnlyCollection<PmchListElement>(new List<PmchListElement>());
                }
                return m_pmchList;
            }
            internal set
            {
                m_pmchList = value;
            }
        }
        #endregion

        #region Methods (1)

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 1)
            {
                context.AddRangeFaultWarning(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Value {0} is outside of recorded range bounds [{1}...{2}]", Version, 1, 1), cursor.BitPosition - 8, cursor.BitPosition - 1);
            } // end if
            cursor.Move(24);
            {
                uint rawData;
                rawData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                {
                    byte[] data;
                    data = new byte[4];
                    {
                        Cursor cursor1;
                        cursor1 = new ReverseCursor(32, true);
                        data[0] = (byte)((rawData >> 24) & 0xff);
                        data[1] = (byte)((rawData >> 16) & 0xff);
                        data[2] = (byte)((rawData >> 8) & 0xff);
                        data[3] = (byte)(rawData & 0xff);
                        McchScheduleInfoPresent = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor1, 1);
                        McchNumberOfAreas = DataBitConverter.ToByteBigEndian(data, cursor1);
                        cursor1.Move(23);
                        
                        {
                            cursor.PushBitLimit(512);
                            try
                            {
                                List<McchListElement> listMcchList;
                                listMcchList = new List<McchListElement>(McchNumberOfAreas > 256 ? 256 : McchNumberOfAreas);
                                for (int iteratorMcchList = 0; iteratorMcchList < 256 && iteratorMcchList < McchNumberOfAreas; iteratorMcchList++)
                                {
                                    McchListElement tempMcchList;
                                    tempMcchList = new McchListElement();
                                    tempMcchList.Decode(frame, cursor, context, McchScheduleInfoPresent);                            
                                    listMcchList.Add(tempMcchList);
                                } // end iterator loop
                                McchList = new ReadOnlyCollection<McchListElement>(listMcchList);
                            }
                            finally
                            {
                                cursor.PopBitLimit();
                            }
                        }
                        uint cursor2Raw;
                        cursor2Raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        {
                            byte[] cursor2;
                            cursor2 = new byte[4];
                            {
                                Cursor cursor3;
                                cursor3 = new ReverseCursor(32, true);
                                cursor2[0] = (byte)((cursor2Raw >> 24) & 0xff);
                                cursor2[1] = (byte)((cursor2Raw >> 16) & 0xff);
                                cursor2[2] = (byte)((cursor2Raw >> 8) & 0xff);
                                cursor2[3] = (byte)(cursor2Raw & 0xff);
                                McchChangeNotificationCfgPresent = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 1);
                                {
                                    int attributeAssignmentHelperValue1003;
                                    attributeAssignmentHelperValue1003 = (int)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 2);
                                    McchConfigAction2 = (McchConfigAction)attributeAssignmentHelperValue1003;
                                }
                                NotificationPeriod = (ushort)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 12);
                                NotificationCoefficient = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 3);
                                NotificationOffset = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 4);
                                NotificationSubframeIndex = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 3);
                                cursor3.Move(7);
                                {
                                    uint cursor4Raw;
                                    cursor4Raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                                    {
                                        byte[] cursor4;
                                        cursor4 = new byte[4];
                                        {
                                            Cursor cursor5;
                                            cursor5 = new ReverseCursor(32, true);
                                            cursor4[0] = (byte)((cursor4Raw >> 24) & 0xff);
                                            cursor4[1] = (byte)((cursor4Raw >> 16) & 0xff);
                                            cursor4[2] = (byte)((cursor4Raw >> 8) & 0xff);
                                            cursor4[3] = (byte)(cursor4Raw & 0xff);
                                            PmchControlInfoPresent = (byte)DataBitConverter.ToUInt32BigEndian(cursor4, cursor5, 1);
                                            PmchNumberOfAreas = DataBitConverter.ToByteBigEndian(cursor4, cursor5);
                                            if (PmchNumberOfAreas > 8)
                                            {
                                                context.AddRangeFaultWarning(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Value {0} is outside of recorded range bounds [{1}...{2}]", PmchNumberOfAreas, 0, 8), cursor.BitPosition - 8, cursor.BitPosition - 1);
                                            } // end if
                                            cursor5.Move(23);
                                            
                                            {
                                                cursor.PushBitLimit(2304);
                                                try
                                                {
                                                    List<PmchListElement> listPmchList;
                                                    listPmchList = new List<PmchListElement>(PmchNumberOfAreas > 8 ? 8 : PmchNumberOfAreas);
                                                    for (int iteratorPmchList = 0; iteratorPmchList < 8 && iteratorPmchList < PmchNumberOfAreas; iteratorPmchList++)
                                                    {
                                                        PmchListElement tempPmchList;
                                                        tempPmchList = new PmchListElement();
                                                        tempPmchList.Decode(frame, cursor, context, PmchControlInfoPresent);                            
                                                        listPmchList.Add(tempPmchList);
                                                    } // end iterator loop
                                                    PmchList = new ReadOnlyCollection<PmchListElement>(listPmchList);
                                                }
                                                finally
                                                {
                                                    cursor.PopBitLimit();
                                                }
                                            }
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                }
            }
        }
        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class McchListElement
        {
            #region Fields

            private McchConfigAction m_McchConfigAction;

            private MonitorPattern m_MonitorPattern;

            private byte m_AreaId;

            private byte m_NonMbsfnSymbols;

            private byte m_NotificationBitPosition;

            private ushort m_McchPeriod;

            private byte m_McchOffset;

            private ushort m_McchModificationPeriod;

            private byte m_McchSubMask;

            private byte m_SignalingMcs;
            #endregion

            #region Constructors (1)

            public McchListElement()
            {
            }
            #endregion

            #region Properties (10)

            public McchConfigAction McchConfigAction
            {
                get
                {
                    return m_McchConfigAction;
                }
                internal set
                {
                    m_McchConfigAction = value;
                }
            }

            public MonitorPattern MonitorPattern
            {
                get
                {
                    return m_MonitorPattern;
                }
                internal set
                {
                    m_MonitorPattern = value;
                }
            }

            public byte AreaId
            {
                get
                {
                    return m_AreaId;
                }
                internal set
                {
                    m_AreaId = value;
                }
            }

            public byte NonMbsfnSymbols
            {
                get
                {
                    return m_NonMbsfnSymbols;
                }
                internal set
                {
                    m_NonMbsfnSymbols = value;
                }
            }

            public byte NotificationBitPosition
            {
                get
                {
                    return m_NotificationBitPosition;
                }
                internal set
                {
                    m_NotificationBitPosition = value;
                }
            }

            public ushort McchPeriod
            {
                get
                {
                    return m_McchPeriod;
                }
                internal set
                {
                    m_McchPeriod = value;
                }
            }

            public byte McchOffset
            {
                get
                {
                    return m_McchOffset;
                }
                internal set
                {
                    m_McchOffset = value;
                }
            }

            public ushort McchModificationPeriod
            {
                get
                {
                    return m_McchModificationPeriod;
                }
                internal set
                {
                    m_McchModificationPeriod = value;
                }
            }

            public byte McchSubMask
            {
                get
                {
                    return m_McchSubMask;
                }
                internal set
                {
                    m_McchSubMask = value;
                }
            }

            public byte SignalingMcs
            {
                get
                {
                    return m_SignalingMcs;
                }
                internal set
                {
                    m_SignalingMcs = value;
                }
            }
            #endregion

            #region Methods (1)

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte McchScheduleInfoPresent)
            {
                if (McchScheduleInfoPresent == 1)
                {
                    uint rawData;
                    rawData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    {
                        byte[] data;
                        data = new byte[4];
                        {
                            Cursor cursor1;
                            cursor1 = new ReverseCursor(32, true);
                            data[0] = (byte)((rawData >> 24) & 0xff);
                            data[1] = (byte)((rawData >> 16) & 0xff);
                            data[2] = (byte)((rawData >> 8) & 0xff);
                            data[3] = (byte)(rawData & 0xff);
                            {
                                int attributeAssignmentHelperValue1605;
                                attributeAssignmentHelperValue1605 = (int)DataBitConverter.ToUInt32BigEndian(data, cursor1, 2);
                                this.McchConfigAction = (McchConfigAction)attributeAssignmentHelperValue1605;
                            }
                            {
                                int attributeAssignmentHelperValue1619;
                                attributeAssignmentHelperValue1619 = (int)DataBitConverter.ToUInt32BigEndian(data, cursor1, 2);
                                this.MonitorPattern = (MonitorPattern)attributeAssignmentHelperValue1619;
                            }
                            AreaId = DataBitConverter.ToByteBigEndian(data, cursor1);
                            NonMbsfnSymbols = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor1, 2);
                            NotificationBitPosition = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor1, 4);
                            McchPeriod = (ushort)DataBitConverter.ToUInt32BigEndian(data, cursor1, 10);
                            McchOffset = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor1, 4);
                            uint cursor2Raw;
                            cursor2Raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                            {
                                byte[] cursor2;
                                cursor2 = new byte[4];
                                {
                                    Cursor cursor3;
                                    cursor3 = new ReverseCursor(32, true);
                                    cursor2[0] = (byte)((cursor2Raw >> 24) & 0xff);
                                    cursor2[1] = (byte)((cursor2Raw >> 16) & 0xff);
                                    cursor2[2] = (byte)((cursor2Raw >> 8) & 0xff);
                                    cursor2[3] = (byte)(cursor2Raw & 0xff);
                                    McchModificationPeriod = (ushort)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 12);
                                    McchSubMask = DataBitConverter.ToByteBigEndian(cursor2, cursor3);
                                    SignalingMcs = (byte)DataBitConverter.ToUInt32BigEndian(cursor2, cursor3, 6);
                                    cursor3.Move(6);

                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class PmchListElement
        {
            #region Fields

            private ReadOnlyCollection<AllocatedMbmsListElement> m_allocatedMbmsList = null;
            
            private McchConfigAction m_McchConfigAction;

            private byte m_AreaId;

            private ushort m_CommonSubframeAllocationPeriod;

            private byte m_NumOfMbmsAllocations;
            #endregion

            #region Constructors (1)

            public PmchListElement()
            {
            }
            #endregion

            #region Properties (5)

            public McchConfigAction McchConfigAction
            {
                get
                {
                    return m_McchConfigAction;
                }
                internal set
                {
                    m_McchConfigAction = value;
                }
            }

            public byte AreaId
            {
                get
                {
                    return m_AreaId;
                }
                internal set
                {
                    m_AreaId = value;
                }
            }

            public ushort CommonSubframeAllocationPeriod
            {
                get
                {
                    return m_CommonSubframeAllocationPeriod;
                }
                internal set
                {
                    m_CommonSubframeAllocationPeriod = value;
                }
            }

            public byte NumOfMbmsAllocations
            {
                get
                {
                    return m_NumOfMbmsAllocations;
                }
                internal set
                {
                    m_NumOfMbmsAllocations = value;
                }
            }

            public ReadOnlyCollection<AllocatedMbmsListElement> AllocatedMbmsList
            {
                internal set
                {
                    m_allocatedMbmsList = value;
                }
                get
                {
                    if (m_allocatedMbmsList == null)
                    {
                        m_allocatedMbmsList = new ReadOnlyCollection<AllocatedMbmsListElement>(new List<AllocatedMbmsListElement>());
                    } // end if
                    return m_allocatedMbmsList;
                }
            }
            #endregion

            #region Methods (1)

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PmchControlInfoPresent)
            {
                if (PmchControlInfoPresent == 1)
                {
                    uint rawData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] data = new byte[4];
                    Cursor cursor1 = new ReverseCursor(32, true);
                    data[0] = (byte)((rawData >> 24) & 0xff);
                    data[1] = (byte)((rawData >> 16) & 0xff);
                    data[2] = (byte)((rawData >> 8) & 0xff);
                    data[3] = (byte)(rawData & 0xff);
                    {
                        int attributeAssignmentHelperValue3; attributeAssignmentHelperValue3 = (int)DataBitConverter.ToUInt32BigEndian(data, cursor1, 2);
                        this.McchConfigAction = (McchConfigAction)attributeAssignmentHelperValue3;
                    }
                    AreaId = DataBitConverter.ToByteBigEndian(data, cursor1);
                    {
                        CommonSubframeAllocationPeriod = (ushort)DataBitConverter.ToUInt32BigEndian(data, cursor1, 10);
                        NumOfMbmsAllocations = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor1, 4);
                        cursor1.Move(8);
                    }                    
                }
                cursor.PushBitLimit(256);
                try
                {
                    List<AllocatedMbmsListElement> listAllocatedMbmsList = new List<AllocatedMbmsListElement>(NumOfMbmsAllocations > 16 ? 16 : NumOfMbmsAllocations);
                    for (int iteratorAllocatedMbmsList = 0; iteratorAllocatedMbmsList < 16 && iteratorAllocatedMbmsList < NumOfMbmsAllocations; iteratorAllocatedMbmsList++)
                    {
                        AllocatedMbmsListElement tempAllocatedMbmsList = new AllocatedMbmsListElement();
                        tempAllocatedMbmsList.Decode(frame, cursor, context, PmchControlInfoPresent);
                        listAllocatedMbmsList.Add(tempAllocatedMbmsList);
                    } // end iterator loop
                    AllocatedMbmsList = new ReadOnlyCollection<AllocatedMbmsListElement>(listAllocatedMbmsList);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
            public class AllocatedMbmsListElement
            {
                #region Fields

                private byte m_AllocationOffset;

                private AllocationPeriod m_AllocationPeriod;

                private AllocationType m_AllocationType;

                private uint m_AllocationSubframeMask;
                #endregion

                #region Properties (4)

                public byte AllocationOffset
                {
                    get
                    {
                        return m_AllocationOffset;
                    }
                    internal set
                    {
                        m_AllocationOffset = value;
                    }
                }

                public AllocationPeriod AllocationPeriod
                {
                    get
                    {
                        return m_AllocationPeriod;
                    }
                    internal set
                    {
                        m_AllocationPeriod = value;
                    }
                }

                public AllocationType AllocationType
                {
                    get
                    {
                        return m_AllocationType;
                    }
                    internal set
                    {
                        m_AllocationType = value;
                    }
                }

                public uint AllocationSubframeMask
                {
                    get
                    {
                        return m_AllocationSubframeMask;
                    }
                    internal set
                    {
                        m_AllocationSubframeMask = value;
                    }
                }
                #endregion

                #region Methods (1)

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PmchControlInfoPresent)
                {
                    if (PmchControlInfoPresent == 1)
                    {
                        uint rawData2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] data2 = new byte[4];
                        Cursor cursor2 = new ReverseCursor(32, true);
                        data2[0] = (byte)((rawData2 >> 24) & 0xff);
                        data2[1] = (byte)((rawData2 >> 16) & 0xff);
                        data2[2] = (byte)((rawData2 >> 8) & 0xff);
                        data2[3] = (byte)(rawData2 & 0xff);
                        AllocationOffset = (byte)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 3);
                        if (AllocationOffset > 7)
                        {
                            context.AddRangeFaultWarning(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Value {0} is outside of recorded range bounds [{1}...{2}]", AllocationOffset, 0, 7), cursor.BitPosition - 3, cursor.BitPosition - 1);
                        } // end if
                        {
                            int attributeAssignmentHelperValue5; attributeAssignmentHelperValue5 = (int)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 3);
                            this.AllocationPeriod = (AllocationPeriod)attributeAssignmentHelperValue5;
                        }
                        {
                            int attributeAssignmentHelperValue6; attributeAssignmentHelperValue6 = (int)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 1);
                            this.AllocationType = (AllocationType)attributeAssignmentHelperValue6;
                        }
                        AllocationSubframeMask = DataBitConverter.ToUInt32BigEndian(data2, cursor2, 24);
                        cursor2.Move(1);
                    }
                }
                #endregion
            }

        }
    }
}
#pragma warning restore 1591
