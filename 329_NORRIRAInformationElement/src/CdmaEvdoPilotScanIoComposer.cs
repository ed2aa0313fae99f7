/*
 * Base composer that wraps received-signal-strength lists in CdmaEvdoPilotScanIo elements, sends
 * them and remembers the last one. Create is called with each measurement list; CreateOutOfContext
 * marks the value unavailable.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoPilotScanIo)]
    public abstract class CdmaEvdoPilotScanIoComposer : Composer
    {
        protected CdmaEvdoPilotScanIo LatestCdmaEvdoPilotScanIo { get; private set; }

        /// <summary>
        /// Sends on every call with no comparison against the previous list, so an identical list
        /// is sent again.
        /// </summary>
        protected void Create(UtcTime utcTime, ReadOnlyCollection<ReceivedSignalStrength> value)
        {
            this.LatestCdmaEvdoPilotScanIo = new CdmaEvdoPilotScanIo(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaEvdoPilotScanIo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped unless an in-context element was sent last, so out-of-context is sent at
            // most once per gap.
            if (InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanIo))
            {
                this.LatestCdmaEvdoPilotScanIo = new CdmaEvdoPilotScanIo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaEvdoPilotScanIo);
            }
        }
    }
}
