// Written: the HS-SICH sibling of HspaHsScchChannelizationCodesComposer.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichChannelizationCodesComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsSichChannelizationCodes)]
    public abstract class HspaHsSichChannelizationCodesComposer
        : Composer
    {
        private HspaHsSichChannelizationCodes latestHspaHsSichChannelizationCodes;

        protected HspaHsSichChannelizationCodesComposer()
        {
            // Do nothing.
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            if (
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsSichChannelizationCodes) &&
                this.LatestHspaHsSichChannelizationCodes.Value.SequenceEqual(value))
            {
                return;
            }

            this.LatestHspaHsSichChannelizationCodes = new HspaHsSichChannelizationCodes(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHspaHsSichChannelizationCodes);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaHsSichChannelizationCodes))
            {
                return;
            }

            this.LatestHspaHsSichChannelizationCodes = new HspaHsSichChannelizationCodes(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestHspaHsSichChannelizationCodes);
        }

        protected HspaHsSichChannelizationCodes LatestHspaHsSichChannelizationCodes
        {
            get
            {
                return this.latestHspaHsSichChannelizationCodes;
            }

            private set
            {
                this.latestHspaHsSichChannelizationCodes = value;
            }
        }
    }
}
