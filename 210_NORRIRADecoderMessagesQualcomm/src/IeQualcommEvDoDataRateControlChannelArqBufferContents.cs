using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Contents of DRC Channel ARQ Buffer
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommEvDoDataRateControlChannelArqBufferContents
    {
        #region Private Variables
        private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement> m_slotInfo;

        private Byte m_slotCount;

        private UInt16 m_drcLockValue;

        private IeQualcommDrcLockArray m_drcLocks; // Get from DRC lock value

        private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement> m_bestAspPerSlot;

        private Byte m_drcLockUpdateSlot;

        #endregion // Private Variables
        #region Public Properties
        /// <summary>
        /// Information such as ACK/NACK/DTX and what DRC Value was being reorded for a particular slot
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement> SlotInfo
        {
            get
            {
                if(m_slotInfo == null)
                {
                    m_slotInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement>(new List<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement>());
                }
                return m_slotInfo;
            }
            internal set
            {
                m_slotInfo = value;
            }
        }


        /// <summary>
        /// Returns total slot count
        /// </summary>
        public Byte SlotCount
        {
            get
            {
                return m_slotCount;
            }
            internal set
            {
                m_slotCount = value;
            }
        }


        /// <summary>
        /// Returns DRC lock value
        /// </summary>
        public UInt16 DrcLockValue
        {
            get
            {
                return m_drcLockValue;
            }
            internal set
            {
                m_drcLockValue = value;
            }
        }


        /// <summary>
        /// Returns drc locks
        /// </summary>
        public IeQualcommDrcLockArray DrcLocks
        {
            get
            {
                return m_drcLocks;
            }
            internal set
            {
                m_drcLocks = value;
            }
        }


        /// <summary>
        /// Returns drc lock update slot
        /// </summary>
        public Byte DrcLockUpdateSlot
        {
            get
            {
                return m_drcLockUpdateSlot;
            }
            internal set
            {
                m_drcLockUpdateSlot = value;
            }
        }


        /// <summary>
        /// Returns best asp per slot
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement> BestAspPerSlot
        {
            get
            {
                if(m_bestAspPerSlot == null)
                {
                    m_bestAspPerSlot = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement>(new List<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement>());
                }
                return m_bestAspPerSlot;
            }
            internal set
            {
                m_bestAspPerSlot = value;
            }
        }


        #endregion // Public Properties
        #region Constructors
        public IeQualcommEvDoDataRateControlChannelArqBufferContents()
        {

        }
        #endregion // Constructors 
        #region Public methods
        /// <summary>
        /// Main method for decoding a byte stream into this message object.
        /// </summary>
        /// <param name="frame"> points to (a copy of) the received data frame</param>
        /// <param name="cursor"> points to the current decode location</param>
        /// <param name="context"> points to the DecodingContext for this message</param>
        public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context
            )
        {
            List<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement> slotInfoList = new List<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement>(16);
            for (int i = 0; i < 16; i++)
            {
                IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement slotInfoElement = new IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement();
                slotInfoElement.Decode(frame, cursor, context);
                slotInfoList.Add(slotInfoElement);
            }
            this.SlotInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement>(slotInfoList);
            this.SlotCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DrcLockValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeQualcommDrcLockArray drcLocks = new IeQualcommDrcLockArray();
            drcLocks.Decode(frame, cursor, context, this.DrcLockValue);
            this.DrcLocks = drcLocks;
            this.DrcLockUpdateSlot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement> bestAspList = new List<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement>(16);
            for (int i = 0; i < 16; i++)
            {
                IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement bestAspElement = new IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement();
                bestAspElement.Decode(frame, cursor, context);
                bestAspList.Add(bestAspElement);
            }
            this.BestAspPerSlot = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents.BestAspPerSlotElement>(bestAspList);
        } // Decode
        #endregion // Public methods
        #region Inner classes
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class SlotInfoElement
        {
            #region Private Variables
            private Byte m_ackChannelEnabled;
            private TagACKNACK_VALID m_optionalACKNACK_VALID; // Get from Ack channel enabled
            private TagNO_ACKNACK m_optionalNO_ACKNACK; // Get from Ack channel enabled
            private Byte m_drcValue;
            private Byte m_drcCover;

            #endregion // Private Variables
            #region Public Properties
            public Byte AckChannelEnabled
            {
                get
                {
                    return m_ackChannelEnabled;
                }
                internal set
                {
                    m_ackChannelEnabled = value;
                }
            }


            public TagACKNACK_VALID OptionalACKNACK_VALID
            {
                get
                {
                    return m_optionalACKNACK_VALID;
                }
                internal set
                {
                    m_optionalACKNACK_VALID = value;
                }
            }


            public TagNO_ACKNACK OptionalNO_ACKNACK
            {
                get
                {
                    return m_optionalNO_ACKNACK;
                }
                internal set
                {
                    m_optionalNO_ACKNACK = value;
                }
            }


            public Byte DrcValue
            {
                get
                {
                    return m_drcValue;
                }
                internal set
                {
                    m_drcValue = value;
                }
            }


            public Byte DrcCover
            {
                get
                {
                    return m_drcCover;
                }
                internal set
                {
                    m_drcCover = value;
                }
            }


            #endregion // Public Properties
            #region Constructors
            public SlotInfoElement()
            {

            }
            #endregion // Constructors 
            #region Public methods
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context
            )
            {
                cursor.Move(2);
                var temp_2 = this.AckChannelEnabled = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if( temp_2 == 1 ) {
                    IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement.TagACKNACK_VALID temp_2_3 = new IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement.TagACKNACK_VALID();
                    temp_2_3.Decode(frame, cursor, context);
                    this.OptionalACKNACK_VALID = temp_2_3; 
                } else {
                    IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement.TagNO_ACKNACK temp_2_8 = new IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement.TagNO_ACKNACK();
                    temp_2_8.Decode(frame, cursor, context);
                    this.OptionalNO_ACKNACK = temp_2_8;
                }
                this.DrcValue = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                cursor.Move(5);
                this.DrcCover = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            } // Decode
            #endregion // Public methods
            #region Inner classes
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagACKNACK_VALID
            {
                #region Private Variables
                private Byte m_ackNack;

                #endregion // Private Variables
                #region Public Properties
                public Byte AckNack
                {
                    get
                    {
                        return m_ackNack;
                    }
                    internal set
                    {
                        m_ackNack = value;
                    }
                }


                #endregion // Public Properties
                #region Public methods
                public void Decode(
                    DataFrame frame,
                    Cursor cursor,
                    DecoderContext context
                )
                {
                    this.AckNack = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                } // Decode
                #endregion // Public methods
            }  // end class TagACKNACK_VALID
            #endregion // Inner classes
            #region Inner classes
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagNO_ACKNACK
            {
                #region Public methods
                public void Decode(
                    DataFrame frame,
                    Cursor cursor,
                    DecoderContext context
                )
                {
                    cursor.Move(1);
                } // Decode
                #endregion // Public methods
            }  // end class TagNO_ACKNACK
            #endregion // Inner classes
        }  // end class SlotInfoElement
        #endregion // Inner classes
        #region Inner classes
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class BestAspPerSlotElement
        {
            #region Private Variables
            private Byte m_bestAsp_FL;

            private Byte m_bestAsp_RL;

            #endregion // Private Variables
            #region Public Properties
            public Byte BestAsp_FL
            {
                get
                {
                    return m_bestAsp_FL;
                }
                internal set
                {
                    m_bestAsp_FL = value;
                }
            }


            public Byte BestAsp_RL
            {
                get
                {
                    return m_bestAsp_RL;
                }
                internal set
                {
                    m_bestAsp_RL = value;
                }
            }


            #endregion // Public Properties
            #region Constructors
            public BestAspPerSlotElement()
            {

            }
            #endregion // Constructors 
            #region Public methods
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context
            )
            {
                cursor.Move(2);
                this.BestAsp_FL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.BestAsp_RL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            } // Decode
            #endregion // Public methods
        }  // end class BestAspPerSlotElement
        #endregion // Inner classes
    }  // end class IeQualcommEvDoDataRateControlChannelArqBufferContents
}  // end namespace Qualcomm
