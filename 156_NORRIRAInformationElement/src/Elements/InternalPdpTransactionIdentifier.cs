// Written: the internal element of the GPRS PDP context transaction identifiers in use, its descriptor and its composer
// base, which stood nowhere; 311 RefinementShared's InternalPdpTransactionIdentifierComposer derives from the composer
// (it hands the identifiers of the active contexts) and its Pdp* composers read the element (Value.Count, Last(),
// foreach). Made as 182's internal elements are (guesses).

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class InternalPdpTransactionIdentifier : InternalInformationElement<InternalPdpTransactionIdentifier, ReadOnlyCollection<byte>>
    {
        public InternalPdpTransactionIdentifier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), InternalPdpTransactionIdentifierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalPdpTransactionIdentifier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : base(new ReadOnlyCollection<byte>(value.ToList()), InternalPdpTransactionIdentifierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Utility)]
    [Description(InformationElementIdentity.InternalPdpTransactionIdentifier)]
    public sealed class InternalPdpTransactionIdentifierDescriptor : InternalInformationElementDescriptor
    {
        private static readonly InternalPdpTransactionIdentifierDescriptor OneAndOnlyInstance = new InternalPdpTransactionIdentifierDescriptor();

        private InternalPdpTransactionIdentifierDescriptor()
        {
            this.Initialize();
        }

        public static InternalPdpTransactionIdentifierDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.InternalPdpTransactionIdentifier)]
    public abstract class InternalPdpTransactionIdentifierComposer : Composer
    {
        protected InternalPdpTransactionIdentifier LatestInternalPdpTransactionIdentifier { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestInternalPdpTransactionIdentifier != null && LatestInternalPdpTransactionIdentifier.InContext)
            {
                LatestInternalPdpTransactionIdentifier = new InternalPdpTransactionIdentifier(utcTime, this.ProviderInstanceIdentity);
                Send(LatestInternalPdpTransactionIdentifier);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<byte> value)
        {
            // Sent when there is no identifier set in context or the set differs from the latest one.
            if (LatestInternalPdpTransactionIdentifier == null || !LatestInternalPdpTransactionIdentifier.InContext
                || !LatestInternalPdpTransactionIdentifier.Value.SequenceEqual(value))
            {
                LatestInternalPdpTransactionIdentifier = new InternalPdpTransactionIdentifier(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestInternalPdpTransactionIdentifier);
            }
        }
    }
}
