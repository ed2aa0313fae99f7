using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information element CQI_ReportConfig
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "CQI_ReportConfig is a very complex message containing many fields so many dependencies will be necessary")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportConfig_v920
    {

        #region Fields
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeDummyIE m_Optionalcqi_Mask_r9;
        private IeDummyIE m_Optionalpmi_RI_Report_r9;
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
        /// Gets or sets the optional cqi_ Mask_v 920.
        /// </summary>
        /// <value>The optional cqi_ Mask_v 920.</value>
        public IeDummyIE Optionalcqi_Mask_r9
        {
            get
            {
                return m_Optionalcqi_Mask_r9;
            }
            internal set
            {
                m_Optionalcqi_Mask_r9 = value;
            }
        }
        /// <summary>
        /// Gets or sets the optional pmi_ RI_ Report_ v 920.
        /// </summary>
        /// <value>The optional pmi_ RI_ Report_ v 920.</value>
        public IeDummyIE Optionalpmi_RI_Report_r9
        {
            get
            {
                return m_Optionalpmi_RI_Report_r9;
            }
            internal set
            {
                m_Optionalpmi_RI_Report_r9 = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IeCQI_ReportConfig_v920"/> class.
        /// </summary>
        public IeCQI_ReportConfig_v920()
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
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE Optionalcqi_Mask_r9 = new IeDummyIE();
                Optionalcqi_Mask_r9.Decode(frame, cursor, context);
                this.Optionalcqi_Mask_r9 = Optionalcqi_Mask_r9;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE Optionalpmi_RI_Report_r9 = new IeDummyIE();
                Optionalpmi_RI_Report_r9.Decode(frame, cursor, context);
                this.Optionalpmi_RI_Report_r9 = Optionalpmi_RI_Report_r9;
            }
        }

        #endregion

    }
}
