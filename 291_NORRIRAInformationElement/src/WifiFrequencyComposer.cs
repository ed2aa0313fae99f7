/*
 * Builds and sends WifiFrequency elements from Frequency lists supplied by a derived composer.
 * LatestWifiFrequency is the last element sent, and both methods read it. InternalCreateIfChanged
 * sends when there is no in-context element or ListComparer reports a difference.
 * CreateOutOfContext sends a value-less element only while the last one is in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ComposesInformationElement(InformationElementIdentity.WifiFrequency)]
    public abstract class WifiFrequencyComposer : Composer
    {
        protected void InternalCreateIfChanged(UtcTime utcTime, IList<Frequency> value)
        {
            // When LatestWifiFrequency is null, the comparison is skipped by short-circuit, so the
            // first call always builds an element. After that, any non-zero comparison result
            // counts as a change.
            var createRequired = !InformationElement.IsNotNullAndInContext(this.LatestWifiFrequency) ||
                                 ListComparer.CompareEnumerables(this.LatestWifiFrequency.Value, value) != 0;

            if (createRequired)
            {
                // Saved before Send so the next comparison uses this list.
                this.LatestWifiFrequency = new WifiFrequency(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWifiFrequency);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No element is sent when none exists yet or the last one is already out of context.
            if (InformationElement.IsNotNullAndInContext(this.LatestWifiFrequency))
            {
                this.LatestWifiFrequency = new WifiFrequency(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWifiFrequency);
            }
        }

        /// <summary>
        /// Null until the first element is created. The private setter lets only this class change
        /// it.
        /// </summary>
        protected WifiFrequency LatestWifiFrequency { get; private set; }
    }

}
