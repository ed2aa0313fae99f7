namespace NORRIRA.Decoder.Messages.Qualcomm
{

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


    [Serializable()]
    [DisplayName("ML1 UE Mobility State Change")]
    [ParentMessage(45438, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.CHIPSET_QUALCOMM_LTE_UE_MOBILITY_STATE_CHANGE)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteUeMobilityStateChange : QualcommLteLogrecordMessage
    {
        private Byte version;
        
        private QualcommLteUeMobilityStateChange.TagVersion1 _QualcommLteUeMobilityStateChange_Version1;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteUeMobilityStateChange));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteUeMobilityStateChange(identity, data);
        }

        protected QualcommLteUeMobilityStateChange(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public Byte Version
        {
            get
            {
                return version;
            }
            internal set
            {
                version = value;
            }
        }
        
        public QualcommLteUeMobilityStateChange.TagVersion1 OptionalVersion1
        {
            get
            {
                return _QualcommLteUeMobilityStateChange_Version1;
            }
            internal set
            {
                _QualcommLteUeMobilityStateChange_Version1 = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version >= 1 && Version <= 1 )
            {
                if (Version == 1 )
                {
                    QualcommLteUeMobilityStateChange.TagVersion1 i0 = new QualcommLteUeMobilityStateChange.TagVersion1();
                    i0.Decode(frame, cursor, context);
                    OptionalVersion1 = i0;
                }
            }
            else
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 12274), Version, 
                    gnga8s.qfuvok("", 5886), 
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement> m_records;
            
            private UInt16 earfcn;
            
            private UInt16 physicalCellId;
            
            private LteUeMobilityState previousUeMobilityState;
            
            private LteUeMobilityState currentUeMobilityState;
            
            private UInt64 campTimeInMs;
            
            private UInt64 currentTimeInMs;
            
            private UInt64 highStateEndTime;
            
            private UInt64 mediumStateEndTime;
            
            private TCrMax tCrMax;
            
            private TCrMax tCrMaxHyst;
            
            private Byte nCrMedium;
            
            private Byte nCrHigh;

            public UInt16 Earfcn
            {
                get
                {
                    return earfcn;
                }
                internal set
                {
                    earfcn = value;
                }
            }
            
            public UInt16 PhysicalCellId
            {
                get
                {
                    return physicalCellId;
                }
                internal set
                {
                    physicalCellId = value;
                }
            }
            
            public LteUeMobilityState PreviousUeMobilityState
            {
                get
                {
                    return previousUeMobilityState;
                }
                internal set
                {
                    previousUeMobilityState = value;
                }
            }
            
            public LteUeMobilityState CurrentUeMobilityState
            {
                get
                {
                    return currentUeMobilityState;
                }
                internal set
                {
                    currentUeMobilityState = value;
                }
            }
            
            public UInt64 CampTimeInMs
            {
                get
                {
                    return campTimeInMs;
                }
                internal set
                {
                    campTimeInMs = value;
                }
            }
            
            public UInt64 CurrentTimeInMs
            {
                get
                {
                    return currentTimeInMs;
                }
                internal set
                {
                    currentTimeInMs = value;
                }
            }
            
            public UInt64 HighStateEndTime
            {
                get
                {
                    return highStateEndTime;
                }
                internal set
                {
                    highStateEndTime = value;
                }
            }
            
            public UInt64 MediumStateEndTime
            {
                get
                {
                    return mediumStateEndTime;
                }
                internal set
                {
                    mediumStateEndTime = value;
                }
            }
            
            public TCrMax TCrMax
            {
                get
                {
                    return tCrMax;
                }
                internal set
                {
                    tCrMax = value;
                }
            }
            
            public TCrMax TCrMaxHyst
            {
                get
                {
                    return tCrMaxHyst;
                }
                internal set
                {
                    tCrMaxHyst = value;
                }
            }
            
            public Byte NCrMedium
            {
                get
                {
                    return nCrMedium;
                }
                internal set
                {
                    nCrMedium = value;
                }
            }
            
            public Byte NCrHigh
            {
                get
                {
                    return nCrHigh;
                }
                internal set
                {
                    nCrHigh = value;
                }
            }
            
            /// <summary>
            /// One or more instances of Records
            /// </summary>
            /// <returns>
            /// An array of Records
            /// </returns>
            public System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement> Records
            {
                get
                {
                    if (m_records == null)
                    {
                        m_records = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement>(new List<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement>());
                    }
                    return m_records;
                }
                internal set
                {
                    m_records = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(24);
                Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Physical cell ID and mobility states share one 16 bit word
                UInt32 cellId = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
                Byte[] interimValue = new Byte[2];
                interimValue[1] = (Byte)(cellId & 0x00FF);
                interimValue[0] = (Byte)((cellId >> 8) & 0x00FF);
                Cursor interimCursor = new ReverseCursor(16, true);
                PhysicalCellId = (UInt16)DataBitConverter.ToUInt32BigEndian(interimValue, interimCursor, 9);
                if (PhysicalCellId <= 504 || 
                    (PhysicalCellId >= 511 && PhysicalCellId <= 511))
                {
                    
                }
                else
                {
                    context.AddRangeFaultWarning(gnga8s.qfuvok("", 5760), PhysicalCellId, 
                        gnga8s.qfuvok("", 38418), 
                        cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                int mobStatePreviousUeMobState = (int)DataBitConverter.ToUInt32BigEndian(interimValue, 
                    interimCursor, 2);
                PreviousUeMobilityState = (LteUeMobilityState)mobStatePreviousUeMobState;
                // Next UE mobility state
                int mobStateCurrentUeMobState = (int)DataBitConverter.ToUInt32BigEndian(interimValue, 
                    interimCursor, 2);
                CurrentUeMobilityState = (LteUeMobilityState)mobStateCurrentUeMobState;
                interimCursor.Move(3);

                // Camp time in Ms
                CampTimeInMs = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

                CurrentTimeInMs = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

                // High state end time
                HighStateEndTime = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

                // Medium state end time
                MediumStateEndTime = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);

                UInt32 tCrMaxAndTCrMaxHyst = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
                Byte[] interimValue2 = new Byte[2];
                interimValue2[0] = (Byte)((tCrMaxAndTCrMaxHyst >> 8) & 0x00FF);
                interimValue2[1] = (Byte)(tCrMaxAndTCrMaxHyst & 0x00FF);
                Cursor reverseCursor2 = new ReverseCursor(16, true);
                int tCrMax = (int)DataBitConverter.ToUInt32BigEndian(interimValue2, reverseCursor2, 4);
                TCrMax = (TCrMax)tCrMax;
                int tCrMaxHyst = (int)DataBitConverter.ToUInt32BigEndian(interimValue2, reverseCursor2, 4);
                TCrMaxHyst = (TCrMax)tCrMaxHyst;
                NCrMedium = (Byte)DataBitConverter.ToUInt32BigEndian(interimValue2, reverseCursor2, 4);
                NCrHigh = (Byte)DataBitConverter.ToUInt32BigEndian(interimValue2, reverseCursor2, 4);

                cursor.Move(16); // skip two reserved bytes

                // Skip four reserved bytes
                cursor.Move(32);

                List<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement> localRecords = new List<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement>(17);
                for (Int32 i = 0; i < 17 && cursor.BitsLeft >= 128; i++)
                {
                    QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement element = new QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement();
                    element.Decode(frame, cursor, context);
                    localRecords.Add(element);
                }
                Records = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteUeMobilityStateChange.TagVersion1.RecordsElement>(localRecords);
            }
            
            public TagVersion1()
            {
            }
            
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                private UInt64 cellChangeTime;
                
                private System.Nullable<UInt16> oldCellEarfcn;
                
                private UInt16 oldCellPhysicalCellId;
                
                private System.Nullable<UInt16> newCellEarfcn;
                
                private UInt16 newCellPhysicalCellId;
                
                private LteCellChangeType cellChangeType;
                
                private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _QualcommLteUeMobilityStateChange_Version1_Records_Invalid;
                public UInt64 CellChangeTime
                {
                    get
                    {
                        return cellChangeTime;
                    }
                    internal set
                    {
                        cellChangeTime = value;
                    }
                }
                
                public System.Nullable<UInt16> OptionalOldCellEarfcn
                {
                    get
                    {
                        return oldCellEarfcn;
                    }
                    internal set
                    {
                        oldCellEarfcn = value;
                    }
                }
                
                public UInt16 OldCellPhysicalCellId
                {
                    get
                    {
                        return oldCellPhysicalCellId;
                    }
                    internal set
                    {
                        oldCellPhysicalCellId = value;
                    }
                }
                
                public System.Nullable<UInt16> OptionalNewCellEarfcn
                {
                    get
                    {
                        return newCellEarfcn;
                    }
                    internal set
                    {
                        newCellEarfcn = value;
                    }
                }
                
                public UInt16 NewCellPhysicalCellId
                {
                    get
                    {
                        return newCellPhysicalCellId;
                    }
                    internal set
                    {
                        newCellPhysicalCellId = value;
                    }
                }
                
                public LteCellChangeType CellChangeType
                {
                    get
                    {
                        return cellChangeType;
                    }
                    internal set
                    {
                        cellChangeType = value;
                    }
                }
                
                public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalInvalid
                {
                    get
                    {
                        return _QualcommLteUeMobilityStateChange_Version1_Records_Invalid;
                    }
                    internal set
                    {
                        _QualcommLteUeMobilityStateChange_Version1_Records_Invalid = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CellChangeTime = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                    if (CellChangeTime < 1844674407370955161ul)
                    {
                        OptionalOldCellEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        UInt32 oldCellIdMove =  (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
                        Byte[] interimValue = new Byte[2];
                        interimValue[1] = (Byte)(oldCellIdMove & 0x00FF);
                        interimValue[0] = (Byte)((oldCellIdMove >> 8) & 0x00FF);
                        Cursor interimValueCursor = new ReverseCursor(16, true);
                        OldCellPhysicalCellId = (UInt16)DataBitConverter.ToUInt32BigEndian(interimValue, 
                            interimValueCursor, 9);
                        if (OldCellPhysicalCellId <= 504 || 
                            (OldCellPhysicalCellId >= 511 && OldCellPhysicalCellId <= 511))
                        {
                            
                        }
                        else
                        {
                            context.AddRangeFaultWarning(gnga8s.qfuvok("", 52072), OldCellPhysicalCellId, 
                                gnga8s.qfuvok("", 38418), 
                                cursor.BitPosition - 9, cursor.BitPosition - 1);
                        }

                        interimValueCursor.Move(7); // skip final reserved bits in cell ID
                        OptionalNewCellEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        UInt32 newCellIdMove = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
                        Byte[] interimValue2 = new Byte[2];
                        interimValue2[0] = (Byte)((newCellIdMove >> 8) & 0x00FF);
                        interimValue2[1] = (Byte)(newCellIdMove & 0x00FF);
                        Cursor interimValueCursor2 = new ReverseCursor(16, true);
                        NewCellPhysicalCellId = (UInt16)DataBitConverter.ToUInt32BigEndian(interimValue2, 
                            interimValueCursor2, 9);
                        if (NewCellPhysicalCellId <= 504 || 
                            (NewCellPhysicalCellId >= 511 && NewCellPhysicalCellId <= 511))
                        {
                            
                        }
                        else
                        {
                            context.AddRangeFaultWarning(gnga8s.qfuvok("", 39387), NewCellPhysicalCellId, 
                                gnga8s.qfuvok("", 38418), 
                                cursor.BitPosition - 9, cursor.BitPosition - 1);
                        }

                        int CellChangeTypeValue =  (int)DataBitConverter.ToUInt32BigEndian(interimValue2, 
                            interimValueCursor2, 2);
                        CellChangeType = (LteCellChangeType)CellChangeTypeValue;
                        interimValueCursor2.Move(5); // skip 5 reserved bits

                    }
                    else
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE i0 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                        i0.Decode(frame, cursor, context);
                        OptionalInvalid = i0;
                        cursor.Move(64);
                    }
                }
                
                public RecordsElement()
                {
                }
            }
        }
    }
}
