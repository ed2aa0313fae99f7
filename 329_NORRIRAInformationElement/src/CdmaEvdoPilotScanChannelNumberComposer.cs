/*
 * Base composer that turns channel-number lists into CdmaEvdoPilotScanChannelNumber elements,
 * sends them and remembers the last one sent. A subclass calls CreateIfChanged for every new list
 * and CreateOutOfContext when the value is gone; both methods read and overwrite
 * LatestCdmaEvdoPilotScanChannelNumber.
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
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoPilotScanChannelNumber)]
    public abstract class CdmaEvdoPilotScanChannelNumberComposer : Composer
    {
        protected CdmaEvdoPilotScanChannelNumber LatestCdmaEvdoPilotScanChannelNumber { get; private set; }

        protected void CreateIfChanged(UtcTime utcTime, ReadOnlyCollection<CdmaChannelNumber> value)
        {
            // A new element goes out when nothing in context was sent yet or the lists compare
            // unequal element by element; an identical list is not resent.
            if (!InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanChannelNumber) || ListComparer.CompareEnumerables(this.LatestCdmaEvdoPilotScanChannelNumber.Value, value) != 0)
            {
                this.LatestCdmaEvdoPilotScanChannelNumber = new CdmaEvdoPilotScanChannelNumber(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaEvdoPilotScanChannelNumber);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Without an in-context predecessor nothing is sent, so out-of-context is announced
            // only once per gap.
            if (InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanChannelNumber))
            {
                this.LatestCdmaEvdoPilotScanChannelNumber = new CdmaEvdoPilotScanChannelNumber(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaEvdoPilotScanChannelNumber);
            }
        }
    }
}
