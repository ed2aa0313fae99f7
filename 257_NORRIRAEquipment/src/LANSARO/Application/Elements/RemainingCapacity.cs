namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using NORRIRA.DataModel;

    [Serializable]
#pragma warning disable 660,661

    [CLSCompliant(false)]
    public class RemainingCapacity : Element
    {
        #region constants
        /// <summary>
        /// The id for this component version of the API
        /// </summary>
        public const ushort RemainingCapacityIdentifier = 0x04;
        #endregion

        #region fields

        private ShortField m_scanNumber;
        private ShortField m_nrOfPilots;
        private ShortField m_nrOfRemaining;
        #endregion

        #region properties

        /// <summary>
        /// Gets the scan number referenced by this block
        /// </summary>
        public short ScanNumber
        {
            get { return m_scanNumber.Value; }
        }

        /// <summary>
        /// Gets the number of PilotStats blocks referenced by this block
        /// </summary>
        public short NrOfPilots
        {
            get { return m_nrOfPilots.Value; }
        }

        /// <summary>
        /// Gets the number of pilots remaining for this scan.
        /// </summary>
        public short NrOfRemaining
        {
            get { return m_nrOfRemaining.Value; }
        }
        #endregion

        public static int SizeOfFields
        {
            get
            {
                int size = 0;

                //include size of inherited Element.
                size = Element.SizeOfFields;

                // include size of scanlistnumber, nrOfPilots, nrOfRemaining
                size += ShortField.SizeOf * 3;

                return size;
            }
        }

        #region constructors
        internal RemainingCapacity(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            m_scanNumber = new ShortField(parent);
            m_nrOfPilots = new ShortField(parent);
            m_nrOfRemaining = new ShortField(parent);
        }
        #endregion
    }
}
