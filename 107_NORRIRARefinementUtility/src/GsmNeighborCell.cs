using System;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility 
{
    /// <summary>
    /// Represents a GSM neighbor cell record by its BSIC, ARFCN and signal strength.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1036", Justification = "Should not be implemented because it's not a immutable type")]
    public class GsmNeighborCell : BusinessEntity<GsmNeighborCell>, DataModel.ICloneable<GsmNeighborCell>
    {
        private GsmBsic m_bsic;
        private GsmArfcn m_arfcn;
        private GsmSignalStrength m_signalStrength;

        // This is the radio band that the <see cref="Arfcn"/> is mapped to.
        private PairedBand m_band;

        // Cell Reselection parameters are sent from BCCH and PBCCH packets belonging to the same
        // radio station, but they are applied when the neighbor cell list is updated.
        private short m_c1;   // C1  0x8000 => not found
        private short m_c2;   // C2  0x8000 => not found
        private short m_c31;  // C31 0x8000 => not found
        private short m_c32;  // C32 0x8000 => not found
        private bool m_found; // True if the neighbor cell has been found via searching.


        #region ICloneable Members

        /// <summary>
        /// ICloneable
        /// </summary>
        /// <returns></returns>
        public GsmNeighborCell Clone()
        {
            return new GsmNeighborCell(this);
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmNeighborCell"/> class.
        /// </summary>
        public GsmNeighborCell()
		{
            m_bsic = GsmBsic.InvalidValue;
            m_arfcn = GsmArfcn.InvalidValue;
            m_signalStrength = GsmSignalStrength.InvalidValue;
            C1 = -32768;
            C2 = -32768;
            C31 = -32768;
            C32 = -32768;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmNeighborCell"/> class.
        /// </summary>
        /// <param name="source">The source instance to copy.</param>
        public GsmNeighborCell(GsmNeighborCell source)
        {
            m_bsic = GsmBsic.InvalidValue;
            m_arfcn = GsmArfcn.InvalidValue;
            m_signalStrength = GsmSignalStrength.InvalidValue;
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            UpdateDataFromOtherCell(source);
        }

        /// <summary>
        /// See <see cref="BusinessEntity{T}.GetHashCode"/>.
        /// </summary>
        public override int GetHashCode()
        {
            return C1.GetHashCode() ^
                    C2.GetHashCode() ^
                    C31.GetHashCode() ^
                    C32.GetHashCode() ^
                    m_bsic.GetHashCode() ^
                    m_arfcn.GetHashCode() ^
                    m_signalStrength.GetHashCode() ^
                    (m_band == null ? 0 : m_band.GetHashCode());
        }

        /// <summary>
        /// Updates data from other cell.
        /// </summary>
        /// <param name="source">The source.</param>
        public void UpdateDataFromOtherCell(GsmNeighborCell source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            C1 = source.C1;
            C2 = source.C2;
            C31 = source.C31;
            C32 = source.C32;

            Bsic = source.Bsic.Clone();
            Arfcn = source.Arfcn.Clone();
            SignalStrength = source.SignalStrength.Clone();
            Band = source.Band;
        }

        /// <summary>
        /// Updates the cell reselection parameters from the other cell.
        /// </summary>
        /// <param name="source">The source.</param>
        public void UpdateCellReselectionParametersFromOtherCell(GsmNeighborCell source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            C1 = source.C1;
            C2 = source.C2;
            C31 = source.C31;
            C32 = source.C32;
        }

        /// <summary>
        /// Guesses the frequency band using ARFCN. Updates Band if a band is found.
        /// </summary>
        /// <param name="include1800">if set to <c>true</c> include 1800.</param>
        /// <param name="include1900">if set to <c>true</c> include 1900.</param>
        public void GuessFrequencyBand(bool include1800, bool include1900)
        {
            if (m_arfcn.IsValid)
            {
                PairedBand guessedBand = m_arfcn.GuessFrequencyBand(include1800, include1900);
                if (guessedBand != null)
                {
                    m_band = guessedBand;
                }
            }
            else
            {
                m_band = null;
            }
        }

        /// <summary>
        /// Gets the band.
        /// </summary>
        /// <value>The band.</value>
        public PairedBand Band
        {
            get { return m_band; }
            set { m_band = value; }
        }

        /// <summary>
        /// Gets or sets the bsic.
        /// </summary>
        /// <value>The bsic.</value>
        public GsmBsic Bsic
        {
            get
            {
                return m_bsic;
            }
            set
            {
                GsmBsic explicitValue = value ?? GsmBsic.InvalidValue;
                if (!m_bsic.IsValid ||
                    (explicitValue.IsValid &&
                    m_bsic.Bsic6Bit != explicitValue.Bsic6Bit))
                {
                    // Only update if we get a new BSIC and the value has changed.
                    EraseOnBsicChange();
                }
                m_bsic = explicitValue;
            }
        }

        /// <summary>
        /// Gets or sets the arfcn.
        /// </summary>
        /// <value>The arfcn.</value>
        public GsmArfcn Arfcn
        {
            get
            {
                return m_arfcn;
            }
            set
            {
                m_arfcn = value;
            }
        }

        /// <summary>
        /// Gets or sets the signal strength.
        /// </summary>
        /// <value>The signal strength.</value>
        public GsmSignalStrength SignalStrength
        {
            get
            {
                return m_signalStrength;
            }
            set
            {
                m_signalStrength = value;
            }
        }

        #region BusinessEntity Overrides

        /// <summary>
        /// See <see cref="BusinessEntity{T}.OnCompareTo"/>.
        /// </summary>
        protected override int OnCompareTo(GsmNeighborCell other)
        {
            int result;

            result = C1.CompareTo(other.C1);
            if (result == 0)
            {
                result = C2.CompareTo(other.C2);
            }
            if (result == 0)
            {
                result = C31.CompareTo(other.C31);
            }
            if (result == 0)
            {
                result = C32.CompareTo(other.C32);
            }
            if (result == 0)
            {
                result = m_bsic.CompareTo(other.m_bsic);
            }
            if (result == 0)
            {
                result = m_arfcn.CompareTo(other.m_arfcn);
            }
            if (result == 0)
            {
                result = m_signalStrength.CompareTo(other.m_signalStrength);
            }
            if (result == 0)
            {
                result = m_band.CompareTo(other.m_band);
            }

            return result;
        }

        #endregion

        internal short C1
        {
            get { return m_c1; }
            set { m_c1 = value; }
        }

        internal short C2
        {
            get { return m_c2; }
            set { m_c2 = value; }
        }

        internal short C31
        {
            get { return m_c31; }
            set { m_c31 = value; }
        }

        internal short C32
        {
            get { return m_c32; }
            set { m_c32 = value; }
        }

        internal bool Found
        {
            get { return m_found; }
            set { m_found = value; }
        }

        /// <summary>
        /// This method erases the 'secondary' data in this object (C1, C2, C31, C32).
        /// On some occasions the parameters are sent simultaneously with the BSIC so we want
        /// to erase the values whenever the BSIC has changed.
        /// </summary>
        private void EraseOnBsicChange()
        {
            C1 = -32768;
            C2 = -32768;
            C31 = -32768;
            C32 = -32768;
        }
    }
}
