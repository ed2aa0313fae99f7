#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Core;
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;

    [Serializable] 
    [ParentMessageAttribute(0xB114, typeof(QualcommLteLogrecordMessage))]
    [MessageAttribute(MessageIdentity.Qualcomm_LTE_Logrecord_qc_lte_ll1_Serving_Cell_Frame_Timing)]
    [System.ComponentModel.DisplayName("LL1 Serving Cell Frame Timing")] 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public class QualcommLteLlServingCellFrameTiming : QualcommLteLogrecordMessage
    {
        private byte m_version;
        private QualcommLteLlServingCellFrameTiming.TagVersion1 m_optional_version1;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlServingCellFrameTiming));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlServingCellFrameTiming(identity, data);
        }
        
        protected QualcommLteLlServingCellFrameTiming(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }



        public byte Version
        {
            get
            {
                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }
        
        public QualcommLteLlServingCellFrameTiming.TagVersion1 OptionalVersion1
        {
            get
            {
                return m_optional_version1;
            }
            internal set
            {
                m_optional_version1 = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
    
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    
            if ((this.Version < 1 || this.Version > 1))
            {
                context.AddRangeFaultWarning("Value is outside expected range (range [1-1])", Version, "version", cursor.BitPosition-8, cursor.BitPosition-1);
            }

            if (Version == 1)
            {
                QualcommLteLlServingCellFrameTiming.TagVersion1 tag_optional_version1 = new QualcommLteLlServingCellFrameTiming.TagVersion1();
                tag_optional_version1.Decode(frame, cursor, context);
                OptionalVersion1 = tag_optional_version1;
            }
        }


        /// <summary>
        /// Inner class: Tag
        /// </summary>
        [Serializable] 
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        public class TagVersion1
        {

            private ReadOnlyCollection< QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement > m_timingAdjustment;
            private byte m_numberOfRecords;
            private byte m_startingSubframeNumber;
            private ushort m_startingSystemFrameNumber;
            private uint m_startingDLFrameTimingOffset;
            private uint m_startingULFrameTimingOffset;
            private ushort m_startingULTimingAdvance_x16;



            public byte NumberOfRecords
            {
                get
                {
                    return m_numberOfRecords;
                }
                internal set
                {
                    m_numberOfRecords = value;
                }
            }
        
            /// <summary>
            /// Value must be within [0-9]
            /// </summary>
            public byte StartingSubframeNumber
            {
                get
                {
                    return m_startingSubframeNumber;
                }
                internal set
                {
                    m_startingSubframeNumber = value;
                }
            }
        
            public ushort StartingSystemFrameNumber
            {
                get
                {
                    return m_startingSystemFrameNumber;
                }
                internal set
                {
                    m_startingSystemFrameNumber = value;
                }
            }

            /// <summary>
            /// Value expected to be within [0-307200]
            /// </summary>
            public uint StartingDLFrameTimingOffset
            {
                get
                {
                    return m_startingDLFrameTimingOffset;
                }
                internal set
                {
                    m_startingDLFrameTimingOffset = value;
                }
            }

            /// <summary>
            /// Value expected to be within [0-307200]
            /// </summary>
            public uint StartingULFrameTimingOffset
            {
                get
                {
                    return m_startingULFrameTimingOffset;
                }
                internal set
                {
                    m_startingULFrameTimingOffset = value;
                }
            }



            public ushort StartingULTimingAdvance_x16
            {
                get
                {
                    return m_startingULTimingAdvance_x16;
                }
                internal set
                {
                    m_startingULTimingAdvance_x16 = value;
                }
            }

            public ReadOnlyCollection< QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement > TimingAdjustment
            {
                get
                {
                    if (m_timingAdjustment == null)
                    {
                        m_timingAdjustment = new ReadOnlyCollection<QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement>(new List<QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement>());
                    }
                    return m_timingAdjustment;
                }
                internal set
                {
                    m_timingAdjustment = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint tempBitArray;
                byte[] tempByteArray;
                
                tempBitArray = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                {
                    tempByteArray = new byte[3];
                    Cursor tempCursor = new ReverseCursor(24, true);
                    tempByteArray[0] = (byte)((tempBitArray >> 16) & 255);
                    tempByteArray[1] = (byte)((tempBitArray >> 8) & 255);
                    tempByteArray[2] = (byte)((tempBitArray >> 0) & 255);
                    NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(tempByteArray, tempCursor, 5);
                    if ((this.NumberOfRecords > 20))
                    {
                        context.AddRangeFaultWarning("Value is outside expected range (range [0-20])", NumberOfRecords, "NumberOfRecords", cursor.BitPosition-5, cursor.BitPosition-1);
                    }
                
                    StartingSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(tempByteArray, tempCursor, 4);
                    if ((this.StartingSubframeNumber > 9))
                    {
                        context.AddRangeFaultWarning("Value is outside expected range (range [0-9])", StartingSubframeNumber, "StartingSubframeNumber", cursor.BitPosition-4, cursor.BitPosition-1);
                    }
            
                    StartingSystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(tempByteArray, tempCursor, 10);
            
                    tempCursor.Move(5);
                }

                tempBitArray = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                {
                    tempByteArray = new byte[4];
                    Cursor tempCursor = new ReverseCursor(32, true);
                    tempByteArray[0] = (byte)((tempBitArray >> 24) & 255);
                    tempByteArray[1] = (byte)((tempBitArray >> 16) & 255);
                    tempByteArray[2] = (byte)((tempBitArray >> 8) & 255);
                    tempByteArray[3] = (byte)((tempBitArray >> 0) & 255);
                    StartingDLFrameTimingOffset = DataBitConverter.ToUInt32BigEndian(tempByteArray, tempCursor, 19);
                    if ((this.StartingDLFrameTimingOffset > 307200))
                    {
                        context.AddRangeFaultWarning("Value is outside expected range (range [0-307200])", StartingDLFrameTimingOffset, "StartingDLFrameTimingOffset", cursor.BitPosition-19, cursor.BitPosition-1);
                    }
            
                    tempCursor.Move(13);
                }

                tempBitArray = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                {
                    tempByteArray = new byte[4];
                    Cursor tempCursor = new ReverseCursor(32, true);
                    tempByteArray[0] = (byte)((tempBitArray >> 24) & 255);
                    tempByteArray[1] = (byte)((tempBitArray >> 16) & 255);
                    tempByteArray[2] = (byte)((tempBitArray >> 8) & 255);
                    tempByteArray[3] = (byte)((tempBitArray >> 0) & 255);
                    StartingULFrameTimingOffset = DataBitConverter.ToUInt32BigEndian(tempByteArray, tempCursor, 19);
                    if ((this.StartingULFrameTimingOffset > 307200))
                    {
                        context.AddRangeFaultWarning("Value is outside expected range (range [0-307200])", StartingULFrameTimingOffset, "StartingULFrameTimingOffset", cursor.BitPosition-19, cursor.BitPosition-1);
                    }
            
                    StartingULTimingAdvance_x16 = (ushort)DataBitConverter.ToUInt32BigEndian(tempByteArray, tempCursor, 11);
            
                    tempCursor.Move(2);
                }

                List<QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement> Collection = new List<QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement>((int)((this.NumberOfRecords <= 20) ? this.NumberOfRecords : 20));
                for (int i = 0; i < 20 && i < NumberOfRecords; ++i)
                {
                    TimingAdjustmentElement element = new TimingAdjustmentElement();
                    element.Decode(frame, cursor, context);
                    Collection.Add(element);
                }

                TimingAdjustment = new ReadOnlyCollection<QualcommLteLlServingCellFrameTiming.TagVersion1.TimingAdjustmentElement>(Collection);
            }


            /// <summary>
            /// Default constructor.
            /// </summary>
            public TagVersion1()
            {
            }

            /// <summary>
            /// Inner class: TimingAdjustmentElement
            /// </summary>
            [Serializable] 
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            public class TimingAdjustmentElement
            {
                private short m_changeInDLFrameTiming;
                private sbyte m_changeInULFrameTiming;
                private sbyte m_changeInTimingAdvance;

                /// <summary>
                /// Value must be within [-512 - 511]
                /// </summary>
                public short ChangeInDLFrameTiming
                {
                    get
                    {
                        return m_changeInDLFrameTiming;
                    }
                    internal set
                    {
                        m_changeInDLFrameTiming = value;
                    }
                }

                /// <summary>
                /// Value must be within [-16 - 15]
                /// </summary>
                public sbyte ChangeInULFrameTiming
                {
                    get
                    {
                        return m_changeInULFrameTiming;
                    }
                    internal set
                    {
                        m_changeInULFrameTiming = value;
                    }
                }

                public sbyte ChangeInTimingAdvance
                {
                    get
                    {
                        return m_changeInTimingAdvance;
                    }
                    internal set
                    {
                        m_changeInTimingAdvance = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                        uint tempBitArray;
                        byte[] tempByteArray;
                        
                        tempBitArray = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                        {
                            tempByteArray = new byte[3];
                            Cursor tempCursor = new ReverseCursor(24, true);
                            tempByteArray[0] = (byte)((tempBitArray >> 16) & 255);
                            tempByteArray[1] = (byte)((tempBitArray >> 8) & 255);
                            tempByteArray[2] = (byte)((tempBitArray >> 0) & 255);
                            ChangeInDLFrameTiming = (short)DataBitConverter.ToInt32BigEndian(tempByteArray, tempCursor, 11);
                            if ((this.ChangeInDLFrameTiming < -512))
                            {
                                context.AddRangeFaultWarning("Value is outside expected range (range [-512 - 511])", ChangeInDLFrameTiming, "ChangeInDLFrameTiming", cursor.BitPosition-11, cursor.BitPosition-1);
                            }
                            else if ((this.ChangeInDLFrameTiming > 511))
                            {
                                context.AddRangeFaultWarning("Value is outside expected range (range [-512 - 511])", ChangeInDLFrameTiming, "ChangeInDLFrameTiming", cursor.BitPosition-11, cursor.BitPosition-1);
                            }
                    
                            ChangeInULFrameTiming = (sbyte)DataBitConverter.ToInt32BigEndian(tempByteArray, tempCursor, 5);
                            if ((this.ChangeInULFrameTiming < -16))
                            {
                                context.AddRangeFaultWarning("Value is outside expected range (range [-16 - 15])", ChangeInULFrameTiming, "ChangeInULFrameTiming", cursor.BitPosition-5, cursor.BitPosition-1);
                            }
                            else if ((this.ChangeInULFrameTiming > 15))
                            {
                                context.AddRangeFaultWarning("Value is outside expected range (range [-16 - 15])", ChangeInULFrameTiming, "ChangeInULFrameTiming", cursor.BitPosition-5, cursor.BitPosition-1);
                            }
                    
                            ChangeInTimingAdvance = DataBitConverter.ToSByteBigEndian(new Data(tempByteArray), tempCursor);
                        }
                }

                /// <summary>
                /// Default constructor.
                /// </summary>
                public TimingAdjustmentElement()
                {
                }
            }
        }
    }
}
