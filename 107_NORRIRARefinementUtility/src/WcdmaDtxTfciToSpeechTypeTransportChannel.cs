using System;
using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Holds all transport blocks (limited to WCDMA DTX usage). Each index in the underlying list 
    /// represent a TFCI value of the specific transport channel. 
    /// </summary>
    /// <remarks>
    /// It's called transport channel because this math relate to the 
    /// CTFC - "Integer counter for the TFCI of a CCTrCH that is mapped onto a DPCCH. This index is used to address different 
    /// combinations of the TBSs and the TTIs (the instantaneous bit rate).
    /// This index is calculated by:
    /// CTFC = P1 * T1 + P2 * T2 + ... + Pm * Tm
    /// 
    /// This class calculates the block size of the TFC/TFCI (SDU) for the specific transport channel. 
    /// </remarks>
    public class WcdmaDtxTfciToSpeechTypeTransportChannel
    {
        private List<int> m_blockSize;
        
        private int m_p;

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            m_blockSize.Clear();
            P = 0;
        }

        /// <summary>
        /// Adds a transport block size.
        /// </summary>
        /// <param name="blockSize">The block size in the actual unit of measurement.</param>
        public void AddBlockSize(int blockSize)
        {
            m_blockSize.Add(blockSize);
        }

        /// <summary>
        /// Gets the block size from the specified TFI.
        /// </summary>
        /// <param name="tfi">The TFI.</param>
        /// <returns>The SDU (transport block size).</returns>
        public int GetBlockSize(int tfi)
        {
            return m_blockSize[tfi];
        }

        /// <summary>
        /// Gets the number of TFIs in this object.
        /// </summary>
        /// <value>The number of TFIs.</value>
        public int NumberOfTfi
        {
            get
            {
                return m_blockSize.Count;
            }
        }

        /// <summary>
        /// Gets the maximum TFI TFCI value in this object.
        /// </summary>
        /// <value>The maximum TFI.</value>
        public int MaxTfi
        {
            get
            {
                return m_blockSize.Count > 0 ? m_blockSize.Count - 1 : 0;
            }
        }

        /// <summary>
        /// Gets or sets the CTFC factor of this transport channel.
        /// </summary>
        /// <value>The CTFC factor.</value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public int P
        {
            get
            {
                return m_p;
            }

            set
            {
                m_p = value;
            }
        } 
        
        /// <summary>
        /// Gets the CTFC value from the specified CTFC digit (TFCI) and the P factor (part of the CTFC calc.)
        /// </summary>
        /// <param name="digitValue">CTFC digit/TFCI value.</param>
        /// <returns>The CTFC value.</returns>
        public int GetValue(int digitValue)
        {
            if (digitValue <= MaxTfi)
                return P * digitValue;

			return 0;
        } 

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("[");
            sb.Append(P);
            sb.Append("], P=");
            
            for (int index = 0; index < m_blockSize.Count; index++)
            {
                if (index > 0)
                    sb.Append(", ");

                sb.Append(m_blockSize[index]);
            }

            return sb.ToString();
        }
    }
}
