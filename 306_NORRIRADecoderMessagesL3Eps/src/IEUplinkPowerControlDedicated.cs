using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information element UplinkPowerControlDedicated
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is an ASN1 Type")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkPowerControlDedicated
    {

        #region Fields
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private sbyte m_p0_UE_PUSCH; //M
        private byte m_deltaMCS_Enabled; //M
        private byte m_accumulationEnabled; //M
        private sbyte m_p0_UE_PUCCH; //M
        private byte m_pSRS_Offset; //M
        private byte? m_OptionalextensionBit0; //OP
        private FilterCoefficient? m_OptionalfilterCoefficient; //OP
        private IeAsn1PerSemiConstrainedWholeNumber m_OptionalfilterCoefficientExtension; //OP
        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets the Bitmap of Optional flags.
        /// </summary>
        /// <value>The Bitmap of Optional flags.</value>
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
        /// Gets or sets the p0 _ UE _ PUSCH.
        /// </summary>
        /// <value>The p0 _ UE _ PUSCH.</value>
        public sbyte p0_UE_PUSCH
        {
            get
            {
                return m_p0_UE_PUSCH;
            }
            internal set
            {
                m_p0_UE_PUSCH = value;
            }
        }
        /// <summary>
        /// Gets or sets the delta MCS_ Enabled.
        /// </summary>
        /// <value>The delta MCS_ Enabled.</value>
        public byte deltaMCS_Enabled
        {
            get
            {
                return m_deltaMCS_Enabled;
            }
            internal set
            {
                m_deltaMCS_Enabled = value;
            }
        }
        /// <summary>
        /// Gets or sets the accumulation Enabled.
        /// </summary>
        /// <value>The accumulation Enabled.</value>
        public byte accumulationEnabled
        {
            get
            {
                return m_accumulationEnabled;
            }
            internal set
            {
                m_accumulationEnabled = value;
            }
        }
        /// <summary>
        /// Gets or sets the p0 _ UE _ PUCCH.
        /// </summary>
        /// <value>The p0 _ UE _ PUCCH.</value>
        public sbyte p0_UE_PUCCH
        {
            get
            {
                return m_p0_UE_PUCCH;
            }
            internal set
            {
                m_p0_UE_PUCCH = value;
            }
        }
        /// <summary>
        /// Gets or sets the p SRS_ Offset.
        /// </summary>
        /// <value>The p SRS_ Offset.</value>
        public byte pSRS_Offset
        {
            get
            {
                return m_pSRS_Offset;
            }
            internal set
            {
                m_pSRS_Offset = value;
            }
        }
        /// <summary>
        /// Gets or sets optional extension Bit 0.
        /// </summary>
        /// <value>The optional extension Bit 0.</value>
        public byte? OptionalextensionBit0
        {
            get
            {
                return m_OptionalextensionBit0;
            }
            internal set
            {
                m_OptionalextensionBit0 = value;
            }
        }
        /// <summary>
        /// Gets or sets the optional filter Coefficient.
        /// </summary>
        /// <value>The optional filter Coefficient.</value>
        public FilterCoefficient? OptionalfilterCoefficient
        {
            get
            {
                return m_OptionalfilterCoefficient;
            }
            internal set
            {
                m_OptionalfilterCoefficient = value;
            }
        }
        /// <summary>
        /// Gets or sets the optional filter Coefficient Extension.
        /// </summary>
        /// <value>The optional filter Coefficient Extension.</value>
        public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficientExtension
        {
            get
            {
                return m_OptionalfilterCoefficientExtension;
            }
            internal set
            {
                m_OptionalfilterCoefficientExtension = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IeUplinkPowerControlDedicated"/> class.
        /// </summary>
        public IeUplinkPowerControlDedicated()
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
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            this.p0_UE_PUSCH = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 8);
            this.deltaMCS_Enabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.accumulationEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.p0_UE_PUCCH = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 8);
            this.pSRS_Offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalextensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.OptionalextensionBit0 == 0)
                {
                    FilterCoefficient OptionalfilterCoefficient = (FilterCoefficient)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.OptionalfilterCoefficient = OptionalfilterCoefficient;
                }
                else
                {
                    IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficientExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    OptionalfilterCoefficientExtension.Decode(frame, cursor, context);
                    this.OptionalfilterCoefficientExtension = OptionalfilterCoefficientExtension;
                }
            }

        }

        #endregion

    }

}
