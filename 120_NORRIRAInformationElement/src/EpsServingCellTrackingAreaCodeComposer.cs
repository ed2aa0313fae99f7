using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// UE Composer creating a Tracking Area EpsServingCellTrackingAreaCode InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellTrackingAreaCode)]
    public abstract class EpsServingCellTrackingAreaCodeComposer : Composer
    {
        /// <summary>
        /// Gets the Latest EpsServingCellTrackingAreaCode.
        /// </summary>
        /// <value>
        /// The Latest EpsServingCellTrackingAreaCode.
        /// </value>
        protected EpsServingCellTrackingAreaCode LatestEpsServingCellTrackingAreaCode { get; private set; }

        /// <summary>
        /// Creates Out-of-Context value for EpsServingCellTrackingAreaCode.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends out-of-context once per loss. Repeated calls, or calls before any code was
            // sent, do nothing.
            if ((this.LatestEpsServingCellTrackingAreaCode != null) && this.LatestEpsServingCellTrackingAreaCode.InContext)
            {
                this.LatestEpsServingCellTrackingAreaCode = new EpsServingCellTrackingAreaCode(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsServingCellTrackingAreaCode);
            }
        }

        /// <summary>
        /// Updates the EPS serving cell Tracking Area Code.
        /// </summary>
        /// <param name="utcTime">UtcTime for the update.</param>
        /// <param name="value">Value to set.</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // The null and context checks come first, so Value is compared only on an in-context
            // instance. The first code after a loss is always sent, even when it equals the old
            // one.
            if ((this.LatestEpsServingCellTrackingAreaCode == null) || !this.LatestEpsServingCellTrackingAreaCode.InContext || (this.LatestEpsServingCellTrackingAreaCode.Value.CompareTo(value) != 0))
            {
                this.Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, int value)
        {
            this.LatestEpsServingCellTrackingAreaCode = new EpsServingCellTrackingAreaCode(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsServingCellTrackingAreaCode);
        }
    }
}
