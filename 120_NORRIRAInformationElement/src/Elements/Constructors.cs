// Written: the constructors of elements whose 089 base the common form does not fit, in the
// form of the others: out of context, with the value the composer hands, from the contract.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellDownlinkEarfcn
    {
        public EpsServingCellDownlinkEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Earfcn>), EpsServingCellDownlinkEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellDownlinkEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Earfcn> value)
            : base(value.ToList().AsReadOnly(), EpsServingCellDownlinkEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellDownlinkEarfcn(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Earfcn>), EpsServingCellDownlinkEarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
