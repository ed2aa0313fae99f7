// Written: the element that CdmaActiveSetEcIoComposer sends and CdmaActiveSetEcIoDescriptor describes, which stood
// nowhere. Written from its callers: the Ec/Io of the CDMA/EV-DO active set pilots, a list on 089's
// InformationElementIReadOnlyListEcIo base (which shows the items and makes the double?[] contract that the descriptor
// reads back), as its neighbours are.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class CdmaActiveSetEcIo : InformationElementIReadOnlyListEcIo<CdmaActiveSetEcIo>
    {
        public CdmaActiveSetEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, CdmaActiveSetEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetEcIo(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<EcIo> value)
            : base(new List<EcIo>(value).AsReadOnly(), CdmaActiveSetEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaActiveSetEcIo(InformationElementContract<double?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaActiveSetEcIoDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
