using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Abstract composer for the current CCE counts. Unlike the accumulated composer, it has no
    /// interval trigger.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcchCceCountCurrent)]
    public abstract class EpsPdcchCceCountCurrentComposer : Composer
    {
        #region Fields (1)

        private EpsPdcchCceCountCurrent m_latestEpsPdcchCceCountCurrent;

        #endregion

        #region Methods (3)

        /// <summary>
        /// Create latest composed ie
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // The element is stored before it is sent, so CreateOutOfContext sees it as the
            // latest.
            LatestEpsPdcchCceCountCurrent = new EpsPdcchCceCountCurrent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdcchCceCountCurrent);
        }

        /// <summary>
        /// Create latest composed ie out of context
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No marker is sent before the first value, and at most one per gap in data. Repeated
            // calls send nothing more until Create runs again.
            if (LatestEpsPdcchCceCountCurrent != null && 
                LatestEpsPdcchCceCountCurrent.InContext)
            {
                LatestEpsPdcchCceCountCurrent = new EpsPdcchCceCountCurrent(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdcchCceCountCurrent);
            }
        }

        /// <summary>
        /// Holds latest sent EpsPdcchCceCountCurrent. 
        /// Null if no EpsPdcchCceCountCurrent has been assigned (could happen in a settings changed situation).
        /// </summary>
        protected EpsPdcchCceCountCurrent LatestEpsPdcchCceCountCurrent
        {
            get { return m_latestEpsPdcchCceCountCurrent; }
            private set { m_latestEpsPdcchCceCountCurrent = value; }
        }

        #endregion
    }
}
