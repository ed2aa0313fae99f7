// Written: the constructors that the elements and descriptors of 03_WcdmaActiveSetUarfcnDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using Contract = NORRIRA.Domain.Refinement.Contract;

    partial class WcdmaActiveSetUarfcnDownlinkDescriptor
    {
        private WcdmaActiveSetUarfcnDownlinkDescriptor()
        {
            Initialize();
        }
    }

    // The element on 089's UARFCN list base, as 233's written list elements: out of context, with the composer's
    // UARFCNs, and from its short?[] contract.
    partial class WcdmaActiveSetUarfcnDownlink
    {
        public WcdmaActiveSetUarfcnDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaActiveSetUarfcnDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetUarfcnDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(new List<Uarfcn>(value).AsReadOnly(), WcdmaActiveSetUarfcnDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetUarfcnDownlink(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), WcdmaActiveSetUarfcnDownlinkDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
