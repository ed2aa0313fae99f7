using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information element IEQuantityConfigCDMA2000
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is an ASN1 Type")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQuantityConfigCDMA2000
    {

        #region Fields
        private byte m_measQuantityCDMA2000;
        #endregion


        #region Properties
        /// <summary>
        /// Gets or sets the measuring quantity cdma2000.
        /// </summary>
        /// <value>The meas quantity cdma2000.</value>
        public byte measQuantityCDMA2000
        {
            get
            {
                return m_measQuantityCDMA2000;
            }
            internal set
            {
                m_measQuantityCDMA2000 = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IeQuantityConfigCDMA2000"/> class.
        /// </summary>
        public IeQuantityConfigCDMA2000()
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
            this.measQuantityCDMA2000 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

        #endregion
    }
}
