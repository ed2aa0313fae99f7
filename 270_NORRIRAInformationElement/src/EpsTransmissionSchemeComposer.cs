/*
 * Sends a transmission-scheme element only when the value differs from the latest in-context one,
 * and sends one value-less element when context is lost. Both methods share
 * LatestEpsTransmissionScheme, which records what was last sent.
 */
using System;

using NORRIRA.Business.Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsTransmissionScheme)]
    public abstract class EpsTransmissionSchemeComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, EpsTransmissionSchemeValue value)
        {
            // The || short-circuits, so Value is compared only when the latest element exists and
            // is in context. Sending the same value twice in a row therefore produces a single
            // element, while the first value after an out-of-context element is always sent.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsTransmissionScheme) || this.LatestEpsTransmissionScheme.Value.CompareTo(value) != 0)
            {
                this.LatestEpsTransmissionScheme = new EpsTransmissionScheme(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsTransmissionScheme);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsTransmissionScheme) == true)
            {
                this.LatestEpsTransmissionScheme = new EpsTransmissionScheme(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsTransmissionScheme);
            }
        }

        protected EpsTransmissionScheme LatestEpsTransmissionScheme { get; private set; }
    }
}
