using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information Element IeCarrierFreqUTRA_TDD
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierFreqUTRA_TDD
    {
        private byte m_ellipsis;
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeARFCN_ValueUTRA m_carrierFreq;
        private IeCellReselectionPriority m_OptionalcellReselectionPriority;
        private IeReselectionThreshold m_threshX_High;
        private IeReselectionThreshold m_threshX_Low;
        private sbyte m_q_RxLevMin;
        private sbyte m_p_MaxUTRA;
        private IeCarrierFreqUTRA_TDD.TagExtension m_OptionalExtension;
        
        /// <summary>
        /// The decoded byte value for element ellipsis.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return m_ellipsis;
            }
            internal set
            {
                m_ellipsis = value;
            }
        }
        
        /// <summary>
        /// The decoded IeAsn1OptionalBitmap value for element BitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }
        
        /// <summary>
        /// The decoded IeARFCN_ValueUTRA value for element carrierFreq.
        /// </summary>
        public IeARFCN_ValueUTRA carrierFreq
        {
            get
            {
                return m_carrierFreq;
            }
            internal set
            {
                m_carrierFreq = value;
            }
        }
        
        /// <summary>
        /// The decoded IeCellReselectionPriority value for element OptionalcellReselectionPriority.
        /// </summary>
        public IeCellReselectionPriority OptionalcellReselectionPriority
        {
            get
            {
                return m_OptionalcellReselectionPriority;
            }
            internal set
            {
                m_OptionalcellReselectionPriority = value;
            }
        }
        
        /// <summary>
        /// The decoded IeReselectionThreshold value for element threshX_High.
        /// </summary>
        public IeReselectionThreshold threshX_High
        {
            get
            {
                return m_threshX_High;
            }
            internal set
            {
                m_threshX_High = value;
            }
        }
        
        /// <summary>
        /// The decoded IeReselectionThreshold value for element threshX_Low.
        /// </summary>
        public IeReselectionThreshold threshX_Low
        {
            get
            {
                return m_threshX_Low;
            }
            internal set
            {
                m_threshX_Low = value;
            }
        }
        
        /// <summary>
        /// The decoded sbyte value for element q_RxLevMin.
        /// </summary>
        public sbyte q_RxLevMin
        {
            get
            {
                return m_q_RxLevMin;
            }
            internal set
            {
                m_q_RxLevMin = value;
            }
        }
        
        /// <summary>
        /// The decoded sbyte value for element p_MaxUTRA.
        /// </summary>
        public sbyte p_MaxUTRA
        {
            get
            {
                return m_p_MaxUTRA;
            }
            internal set
            {
                m_p_MaxUTRA = value;
            }
        }
        
        /// <summary>
        /// The decoded IeCarrierFreqUTRA_TDD.TagExtension value for element OptionalExtension.
        /// </summary>
        public IeCarrierFreqUTRA_TDD.TagExtension OptionalExtension
        {
            get
            {
                return m_OptionalExtension;
            }
            internal set
            {
                m_OptionalExtension = value;
            }
        }
        
        /// <summary>
        /// Decode Information Element IeCarrierFreqUTRA_TDD
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap l_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            l_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = l_BitmapOfOptionalFlags;
            IeARFCN_ValueUTRA l_carrierFreq = new IeARFCN_ValueUTRA();
            l_carrierFreq.Decode(frame, cursor, context);
            carrierFreq = l_carrierFreq;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellReselectionPriority l_OptionalcellReselectionPriority = new IeCellReselectionPriority();
                l_OptionalcellReselectionPriority.Decode(frame, cursor, context);
                OptionalcellReselectionPriority = l_OptionalcellReselectionPriority;
            }
            IeReselectionThreshold l_threshX_High = new IeReselectionThreshold();
            l_threshX_High.Decode(frame, cursor, context);
            threshX_High = l_threshX_High;
            IeReselectionThreshold l_threshX_Low = new IeReselectionThreshold();
            l_threshX_Low.Decode(frame, cursor, context);
            threshX_Low = l_threshX_Low;
            q_RxLevMin = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 60);
            p_MaxUTRA = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 50);
            if (ellipsis == 1) {
              IeCarrierFreqUTRA_TDD.TagExtension l_OptionalExtension = new IeCarrierFreqUTRA_TDD.TagExtension();
              l_OptionalExtension.Decode(frame, cursor, context);
              OptionalExtension = l_OptionalExtension;
            }
        }
        /// <summary>
        /// Information Element TagExtension
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            
            /// <summary>
            /// The decoded IeAsn1NormallySmallNonNegativeWholeNumber value for element BitmapLength.
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return m_BitmapLength;
                }
                internal set
                {
                    m_BitmapLength = value;
                }
            }
            
            /// <summary>
            /// The decoded IeAsn1OptionalBitmap value for element BitmapOfOptionalFlagsExtension.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return m_BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    m_BitmapOfOptionalFlagsExtension = value;
                }
            }
            
            /// <summary>
            /// The decoded IeAsn1PerUnknownExtensionAddition value for element UnknownExtensionAddition.
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return m_UnknownExtensionAddition;
                }
                internal set
                {
                    m_UnknownExtensionAddition = value;
                }
            }
            
            /// <summary>
            /// Decode Information Element TagExtension
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber l_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                l_BitmapLength.Decode(frame, cursor, context);
                BitmapLength = l_BitmapLength;
                IeAsn1OptionalBitmap l_BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                l_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                BitmapOfOptionalFlagsExtension = l_BitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition l_UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                l_UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = l_UnknownExtensionAddition;
            }
        }
    }
}
