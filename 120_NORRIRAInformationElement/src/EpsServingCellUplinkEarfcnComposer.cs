using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// UE Composer creating an EPS Serving Cell Uplink EARFCN InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellUplinkEarfcn)]
    public abstract class EpsServingCellUplinkEarfcnComposer : Composer
    {
        /// <summary>
        /// Gets the Latest EpsServingCellUplinkEarfcn.
        /// </summary>
        /// <value>
        /// The Latest EpsServingCellUplinkEarfcn.
        /// </value>
        protected EpsServingCellUplinkEarfcn LatestEpsServingCellUplinkEarfcn { get; private set; }

        /// <summary>
        /// Creates Out-of-Context value for EPS Serving Cell Uplink EARFCN.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends out-of-context once per loss. It does nothing before the first value or when
            // already out of context.
            if ((this.LatestEpsServingCellUplinkEarfcn != null) && this.LatestEpsServingCellUplinkEarfcn.InContext)
            {
                this.LatestEpsServingCellUplinkEarfcn = new EpsServingCellUplinkEarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellUplinkEarfcn);
            }
        }

        /// <summary>
        /// Set the EPS serving cell Uplink EARFCN value.
        /// </summary>
        /// <param name="utcTime">UtcTime for the update</param>
        /// <param name="value">Value to set</param>
        protected void CreateIfChanged(UtcTime utcTime, Earfcn value)
        {
            // Returns early only when an in-context value compares equal. Every other case,
            // including the first call and the first call after a loss, creates and sends.
            if ((this.LatestEpsServingCellUplinkEarfcn != null) && this.LatestEpsServingCellUplinkEarfcn.InContext &&
                (this.LatestEpsServingCellUplinkEarfcn.Value.CompareTo(value) == 0))
            {
                return;
            }

            this.Create(utcTime, value);
        }

        private void Create(UtcTime utcTime, Earfcn value)
        {
            this.LatestEpsServingCellUplinkEarfcn = new EpsServingCellUplinkEarfcn(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsServingCellUplinkEarfcn);
        }
    }
}
