namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    [Serializable]
#pragma warning disable 660,661

    [CLSCompliant(false)]
    public class FrequencyList : Element
    {
        #region constants
        /// <summary>
        /// The id for this component version of the API
        /// </summary>
        public const ushort FrequencyListId = 0x0017;
        #endregion

        #region fields

        private ShortField m_bandToUse;
        private ShortField m_numberOfFrequencies;
        private List<FrequencyData> m_frequencies;
        #endregion

        #region properties

        /// <summary>
        /// Gets/sets the type of band to scan
        /// </summary>
        public RFDeviceBandCode BandToUse
        {
            get { return (RFDeviceBandCode)m_bandToUse.Value; }
            set { m_bandToUse.Value = (short)value; }
        }

        /// <summary>
        /// Gets/sets the number of frequencies to be scanned
        /// </summary>
        public short NumberOfFrequencies
        {
            get { return (short)m_numberOfFrequencies.Value; }
            set { m_numberOfFrequencies.Value = value; }
        }

        /// <summary>
        /// Gets the list of frequencies to scan.
        /// </summary>
        public IEnumerable<FrequencyData> Frequencies
        {
            get { return m_frequencies; }
        }

        #endregion

        public static int SizeOfFields(int numberOfFrequencies)
        {
            int size = 0;
            int i;

            //include size of inherited Element.
            size = Element.SizeOfFields;

            // include size of bandtouse, numberOfFrequencies
            size += ShortField.SizeOf * 2;

            // include size of all frequency data fields
            for (i = 0; i < numberOfFrequencies; i++)
            {
                //include size of frequency field
                size += IntField.SizeOf;
                //include size of measurementbwtype field
                size += ByteField.SizeOf;
                // include size of adjustLeadingEdge field
                size += ByteField.SizeOf;
            }
            return size;
        }

        #region constructors

        /// <summary>
        /// Constructor to make a copy of all fields
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="frequencies"></param>
        // Written (they stood nowhere): the list read from its message after its identifier, and the list built into a
        // request from the frequencies to scan.
        internal FrequencyList(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            m_frequencies = new List<FrequencyData>();
            SetupFields(parent);
        }

        internal FrequencyList(UShortField identifier, EnhancedMessage parent, IEnumerable<FrequencyData> frequencies)
            : base(identifier, parent)
        {
            m_frequencies = new List<FrequencyData>();
            SetupFields(parent, frequencies);
        }

        private void SetupFields(EnhancedMessage parent, IEnumerable<FrequencyData> frequencies)
        {
            m_bandToUse = new ShortField(parent);
            m_numberOfFrequencies = new ShortField(parent);

            NumberOfFrequencies = (short)frequencies.Count();
            foreach (FrequencyData fdata in frequencies)
                m_frequencies.Add(new FrequencyDataField(parent, fdata.Frequency, fdata.MeasurementBWType));
        }

        /// <summary>
        /// Normal constructor version
        /// </summary>
        /// <param name="parent"></param>
        private void SetupFields(EnhancedMessage parent)
        {
            m_bandToUse = new ShortField(parent);
            m_numberOfFrequencies = new ShortField(parent);
            for (int i = 0; i < m_numberOfFrequencies.Value; i++)
                m_frequencies.Add(new FrequencyDataField(parent));

        }

        #endregion
    }
}
