namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;
    using Services.Scan.Enums;

    /// <summary>
    /// Class represents SyncSignalSet element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class SyncSignal : Element
    {
        /// <summary>
        /// Actual value of the SyncSignalSet element
        /// </summary>
        public const ushort SyncSignalId = 0x001C;

        #region Data fields

        /// <summary>
        /// Sync signal sorting measurement threshold value
        /// </summary>
        private ShortField m_sortingMeasurementThreshold;

        /// <summary>
        /// Sync signal data mode value
        /// </summary>
        private ShortField m_dataMode;

        /// <summary>
        /// Sync signal operational mode value
        /// </summary>
        private ByteField m_operationalMode;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the sync signal sorting measurement threshold value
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
        /// Gets or sets the sync signal data mode value
        /// </summary>
        public SyncSignalDataModes DataMode
        {
            get
            {
                return (SyncSignalDataModes)this.m_dataMode.Value;
            }

            set
            {
                this.m_dataMode.Value = (short)value;
            }
        }

        /// <summary>
        /// Gets or sets the sync signal operational mode value
        /// </summary>
        public SyncSignalOperationalMode OperationalMode
        {
            get
            {
                return (SyncSignalOperationalMode)this.m_operationalMode.Value;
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

                size += 16 * ByteField.SizeOf;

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
        internal SyncSignal(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        private void SetupFields(EnhancedMessage parent)
        {
            this.m_sortingMeasurementThreshold = new ShortField(parent);
            this.m_dataMode = new ShortField(parent);
            this.m_operationalMode = new ByteField(parent);
            new ByteArrayField(7, parent);
        }

        #endregion
    }
}
