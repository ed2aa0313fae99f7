namespace NORRIRA.Refinement.Utility
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;

    public class WcdmaDtxAlgorithm
    {
        #region Fields

        private bool m_speechSent;
        private AmrCodecValue m_lastKnownSpeechType;

        #endregion

        #region Public Methods and Operators

        public void Reset()
        {
            this.m_speechSent = false;

            // SpeechType 111 (AMR stopped)
            this.m_lastKnownSpeechType = (AmrCodecValue)51;
        }

        /// <summary>
        /// Updates the dtx vector based upon the algroithm.
        /// </summary>
        /// <param name="dtxVector">The dtx vector to update.</param>
        [SuppressMessage("Microsoft.Design", "CA1045", Justification = "N/A")]
        public void UpdateDtxVector(ref WcdmaDtxVector dtxVector)
        {
            for (int i = 0; i < dtxVector.Count; i++)
            {
                WcdmaDtxItem dtx = dtxVector[i];
                if (dtx.SpeechType == (AmrCodecValue)51)
                {
                    // SpeechType 111 (AMR stopped)
                    // Determine if we are in DTX
                    if (this.m_speechSent)
                    {
                        // In speech handling
                        dtx.SetBadFrameIndicator(true, this.m_lastKnownSpeechType);
                        dtx.SetSpeechSent(true);
                    }
                }
                else if (dtx.SpeechType == (AmrCodecValue)50)
                {
                    // SpeechType 110 (SID)
                    this.m_speechSent = false;
                }
                else
                {
                    // All other values
                    this.m_speechSent = true;
                    dtx.SetSpeechSent(true);

                    // Keep track of last known type
                    this.m_lastKnownSpeechType = dtx.SpeechType;
                }
            }
        }

        #endregion
    }
}
