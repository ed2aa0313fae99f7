/*
 * Emits WifiBssid elements only on a change, keeping the last sent element as the baseline for
 * comparison. CreateIfChanged sends a new element when the latest is null or fails
 * IsNotNullAndInContext, or when its value differs. CreateOutOfContext sends an element without a
 * value, but only while the latest one passes IsNotNullAndInContext.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    using Properties;
    using NORRIRA.Refinement.InformationElement;
    using System.Linq;

    [ComposesInformationElement(InformationElementIdentity.WifiBssid)]
    public abstract class WifiBssidComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<string> value)
        {
            // The context check runs first, so Value is read only on an element that passed it.
            // SequenceEqual is order-sensitive, so going from [a,b] to [b,a] counts as a change.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWifiBssid)
                || !LatestWifiBssid.Value.SequenceEqual(value))
            {
                // The baseline is replaced before sending, so the next call compares against this
                // element.
                this.LatestWifiBssid = new WifiBssid(utcTime, this.ProviderInstanceIdentity, value);

                Send(this.LatestWifiBssid);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWifiBssid))
            {
                this.LatestWifiBssid = new WifiBssid(utcTime, this.ProviderInstanceIdentity);

                Send(this.LatestWifiBssid);
            }
        }

        /// <summary>
        /// This is null until the first send, and the private setter leaves the two methods above
        /// as its only writers.
        /// </summary>
        protected WifiBssid LatestWifiBssid { get; private set; }
    }
}
