/*
 * Holds the scan-number element: one short field is created against the parent message and exposed
 * as ListNumber with a range check. SizeOfFields sizes the element as the inherited element bytes
 * plus that one short.
 */
namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using NORRIRA.Equipment.PCTEL.Properties;
    using System;
    using NORRIRA.DataModel;

    [Serializable]
#pragma warning disable 660,661

    [CLSCompliant(false)]
    public class ScanNumber : Element
    {
        #region constants
        /// <summary>
        /// The id for this component version of the API
        /// </summary>
        public const ushort ScanNumberId = 0x0012;
        #endregion

        #region fields

        private ShortField m_scanNumber;
        #endregion

        #region properties

        /// <summary>
        /// Gets/sets the ListNumberId
        /// </summary>
        public short ListNumber
        {
            get { return m_scanNumber.Value; }
            set
            {
                // Accepts 0 to 254 inclusive; anything else throws with Name as the parameter name
                // and leaves the stored value unchanged.
                if (value >= 0 && value <= 254)
                    m_scanNumber.Value = value;
                else
                    throw new ArgumentOutOfRangeException(Name, Resources.ScanNumber_Invalid);
            }
        }
        #endregion

        /// <summary>
        /// Must stay in step with the single ShortField created in SetupFields.
        /// </summary>
        public static int SizeOfFields
        {
            get
            {
                int size = 0;

                //include size of inherited Element.
                size = Element.SizeOfFields;

                // include size of scanNumber
                size += ShortField.SizeOf;

                return size;
            }
        }

        #region constructors
        /// <summary>
        /// The field is created in the constructor body, which runs after the base constructor has
        /// run.
        /// </summary>
        internal ScanNumber(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        /// <summary>
        /// Normal constructor version
        /// </summary>
        /// <param name="parent"></param>
        private void SetupFields(EnhancedMessage parent)
        {
            m_scanNumber = new ShortField(parent);
        }
        #endregion
    }
}
