// Written: the constructors that the elements and descriptors of GsmServingCellGlobalIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmServingCellGlobalIdentity
    {
        public GsmServingCellGlobalIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmCellGlobalIdentity), GsmServingCellGlobalIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingCellGlobalIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmCellGlobalIdentity value)
            : base(value, GsmServingCellGlobalIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmServingCellGlobalIdentity(InformationElementContract<short?, short?, int?, int?> contract)
            : base(contract.InContext ? new GsmCellGlobalIdentity(contract.Value1.HasValue ? new MobileCountryCode(contract.Value1.Value) : null, contract.Value2.HasValue ? new MobileNetworkCode(contract.Value2.Value) : null, contract.Value3.HasValue ? new LocationAreaCode(contract.Value3.Value) : null, contract.Value4.HasValue ? new GsmCellIdentity(contract.Value4.Value) : null) : default(GsmCellGlobalIdentity), GsmServingCellGlobalIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
