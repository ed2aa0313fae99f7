/*
 * Sends duplex-mode elements and keeps the last one sent. Create sends a new element for every
 * non-empty sequence, with no check against the previous one. Null or empty input goes to
 * CreateOutOfContext, which sends a valueless element only when the last element exists and is in
 * context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsScannedDuplexMode)]
    public abstract class EpsScannedDuplexModeComposer : Composer
    {
        private EpsScannedDuplexMode latestEpsScannedDuplexMode;
        protected void Create(UtcTime utcTime, IEnumerable<EpsDuplexMode> value)
        {
            // Null or empty input is treated as the duplex mode no longer being known.
            if ((value != null) && value.Any())
            {
                this.LatestEpsScannedDuplexMode = new EpsScannedDuplexMode(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsScannedDuplexMode);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }
        protected EpsScannedDuplexMode LatestEpsScannedDuplexMode
        {
            get { return this.latestEpsScannedDuplexMode; }
            private set { this.latestEpsScannedDuplexMode = value; }
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing was sent yet or the last element is already out of context, so
            // consecutive empty inputs send at most one valueless element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedDuplexMode))
            {
                this.LatestEpsScannedDuplexMode = new EpsScannedDuplexMode(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsScannedDuplexMode);
            }
        }
    }
}
