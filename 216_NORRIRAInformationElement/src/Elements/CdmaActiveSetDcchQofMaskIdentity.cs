// Written: the element that CdmaActiveSetDcchQofMaskIdentityComposer sends and
// CdmaActiveSetDcchQofMaskIdentityDescriptor describes, which stood nowhere. Written from its callers: the DCCH quasi-
// orthogonal function mask identities of the CDMA active set (one per pilot), a list on 089's
// InformationElementIReadOnlyListNullableByte base (which shows the items and makes the byte?[] contract that the
// descriptor reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class CdmaActiveSetDcchQofMaskIdentity : InformationElementIReadOnlyListNullableByte<CdmaActiveSetDcchQofMaskIdentity>
    {
        public CdmaActiveSetDcchQofMaskIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, CdmaActiveSetDcchQofMaskIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetDcchQofMaskIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(new List<byte?>(value).AsReadOnly(), CdmaActiveSetDcchQofMaskIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaActiveSetDcchQofMaskIdentity(InformationElementContract<byte?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaActiveSetDcchQofMaskIdentityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
