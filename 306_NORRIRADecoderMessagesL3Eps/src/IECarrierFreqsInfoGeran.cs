using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information element IECarrierFreqsInfoGERAN
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is an ASN1 Type")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierFreqsInfoGERAN
    {

        #region Fields
        private ReadOnlyCollection<byte> m__BitStringArray_ncc_Permitted;
        private byte m_ellipsis;
        private IeCarrierFreqsGERAN m_carrierFreqs; //M
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagscommonInfo; //M
        private IeCellReselectionPriority m_OptionalcellReselectionPriority; //OP
        private byte m_q_RxLevMin; //M
        private byte? m_Optionalp_MaxGERAN; //OP
        private IeReselectionThreshold m_threshX_High; //M
        private IeReselectionThreshold m_threshX_Low; //M
        private TagExtension m_OptionalExtension; //OP
        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets the ellipsis.
        /// </summary>
        /// <value>
        /// The ellipsis.
        /// </value>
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
        /// Gets or sets the carrier freqs.
        /// </summary>
        /// <value>The carrier freqs.</value>
        public IeCarrierFreqsGERAN carrierFreqs
        {
            get
            {
                return m_carrierFreqs;
            }
            internal set
            {
                m_carrierFreqs = value;
            }
        }
        /// <summary>
        /// Gets or sets the Bitmap Of Optional Flags
        /// </summary>
        /// <value>The Bitmap Of Optional Flags.</value>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagscommonInfo
        {
            get
            {
                return m_BitmapOfOptionalFlagscommonInfo;
            }
            internal set
            {
                m_BitmapOfOptionalFlagscommonInfo = value;
            }
        }
        /// <summary>
        /// Gets or sets the optional cell reselection priority.
        /// </summary>
        /// <value>The optional cell reselection priority.</value>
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
        /// Gets or sets the  BitString ncc_Permitted.
        /// </summary>
        /// <value>The  BitString ncc_Permitted.</value>
        public ReadOnlyCollection<byte> _BitStringArray_ncc_Permitted
        {
            get
            {
                if (this.m__BitStringArray_ncc_Permitted == null)
                {
                    this.m__BitStringArray_ncc_Permitted = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_ncc_Permitted;
            }
            internal set
            {
                m__BitStringArray_ncc_Permitted = value;
            }
        }
        /// <summary>
        /// Gets or sets the q_ Rx Lev Min.
        /// </summary>
        /// <value>The q_ Rx Lev Min.</value>
        public byte q_RxLevMin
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
        /// Gets or sets optional p_ MaxGERAN.
        /// </summary>
        /// <value>The optional p_ MaxGERAN.</value>
        public byte? Optionalp_MaxGERAN
        {
            get
            {
                return m_Optionalp_MaxGERAN;
            }
            internal set
            {
                m_Optionalp_MaxGERAN = value;
            }
        }
        /// <summary>
        /// Gets or sets the thresh X_ High.
        /// </summary>
        /// <value>The thresh X_ High.</value>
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
        /// Gets or sets the thresh X_ Low.
        /// </summary>
        /// <value>The thresh X_ Low.</value>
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
        /// Gets or sets the optional extension.
        /// </summary>
        /// <value>The optional extension.</value>
        public TagExtension OptionalExtension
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
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IeCarrierFreqsInfoGERAN"/> class.
        /// </summary>
        public IeCarrierFreqsInfoGERAN()
        {
        }
        #endregion


        #region Methods
        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Decoded through the root of the message")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.carrierFreqs = new IeCarrierFreqsGERAN();
            this.carrierFreqs.Decode(frame, cursor, context);
            IeAsn1OptionalBitmap bitmapOfOptionalFlagscommonInfo = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagscommonInfo.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlagscommonInfo = bitmapOfOptionalFlagscommonInfo;
            if (this.BitmapOfOptionalFlagscommonInfo.BitFlagIsValidAndEnabled(0))
            {
                IeCellReselectionPriority optionalcellReselectionPriority = new IeCellReselectionPriority();
                optionalcellReselectionPriority.Decode(frame, cursor, context);
                this.OptionalcellReselectionPriority = optionalcellReselectionPriority;
            }
            List<byte> _BitStringArray_ncc_Permitted = new List<byte>(8);
            for (int i = 0; i < 8; i++)
            {
                _BitStringArray_ncc_Permitted.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_ncc_Permitted = new ReadOnlyCollection<byte>(_BitStringArray_ncc_Permitted);
            this.q_RxLevMin = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (this.BitmapOfOptionalFlagscommonInfo.BitFlagIsValidAndEnabled(1))
            {
                this.Optionalp_MaxGERAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            IeReselectionThreshold threshX_High = new IeReselectionThreshold();
            threshX_High.Decode(frame, cursor, context);
            this.threshX_High = threshX_High;
            IeReselectionThreshold threshX_Low = new IeReselectionThreshold();
            threshX_Low.Decode(frame, cursor, context);
            this.threshX_Low = threshX_Low;
            if (this.ellipsis == 1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }

        #endregion
        #region Nested Types
        /// <summary>
        /// Extension of the carrier frequency information.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is an ASN1 Type")]
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            #region Fields
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            #endregion

            #region Properties
            /// <summary>
            /// Gets or sets the Bitmap length.
            /// </summary>
            /// <value>The Bitmap length.</value>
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
            /// Gets or sets the Bitmap Of Optional Flags Extension
            /// </summary>
            /// <value>The Bitmap Of Optional Flags Extension.</value>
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
            /// Gets or sets the unknown extension addition.
            /// </summary>
            /// <value>The unknown extension addition.</value>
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
            #endregion

            #region Methods
            /// <summary>
            /// Decodes the specified frame.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;

            }

            #endregion
        }
        #endregion
    }
}
