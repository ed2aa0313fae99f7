namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;
    using Services.Scan.Enums;

    /// <summary>
    /// Class represents ReferenceSignalSet element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ReferenceSignal : Element
    {
        /// <summary>
        /// Actual value of the ReferenceSignalSet element
        /// </summary>
        public const ushort ReferenceSignalId = 0x001E;

        #region Data fields

        /// <summary>
        /// Reference sorting measurement threshold value
        /// </summary>
        private ShortField m_sortingMeasurementThreshold;

        /// <summary>
        /// Reference data mode value
        /// </summary>
        private ShortField m_dataMode;

        /// <summary>
        /// Reference signal operational mode value
        /// </summary>
        private ByteField m_operationalMode;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the reference sorting measurement threshold value
        /// </summary>
        public short SortingMeasurementThreshold
        {
            get
            {
                return this.m_sortingMeasurementThreshold.Value;
            }

            set
            {
                this.m_sortingMeasurementThreshold.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the reference data mode value
        /// </summary>
        public ReferenceSignalDataModes DataMode
        {
            get
            {
                return (ReferenceSignalDataModes)this.m_dataMode.Value;
            }

            set
            {
                this.m_dataMode.Value = (short)value;
            }
        }

        /// <summary>
        /// Gets or sets the reference signal operational mode value
        /// </summary>
        public ReferenceSignalOperationalMode OperationalMode
        {
            get
            {
                return (ReferenceSignalOperationalMode)this.m_operationalMode.Value;
            }

            set
            {
                this.m_operationalMode.Value = (byte)value;
            }
        }

        /// <summary>
        /// Gets and returning the size of this class fields
        /// </summary>
        public static int SizeOfFields
        {
            get
            {
                int size = 0;

                size += 20 * ByteField.SizeOf;

                return size;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Creates fields of the class
        /// </summary>
        /// <param name="parent">Reference of tested set message instance</param>
        // Written (it stood nowhere): the element read from, or built into, its message after its identifier.
        internal ReferenceSignal(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        private void SetupFields(EnhancedMessage parent)
        {
            this.m_sortingMeasurementThreshold = new ShortField(parent);
            this.m_dataMode = new ShortField(parent);
            this.m_operationalMode = new ByteField(parent);
            new ByteArrayField(11, parent);
        }

        #endregion
    }
}
