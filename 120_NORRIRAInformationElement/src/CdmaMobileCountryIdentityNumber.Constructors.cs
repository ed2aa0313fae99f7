// Written: the constructors that the elements and descriptors of CdmaMobileCountryIdentityNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaMobileCountryIdentityNumber
    {
        public CdmaMobileCountryIdentityNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.MobileCountryCode), CdmaMobileCountryIdentityNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaMobileCountryIdentityNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.MobileCountryCode value)
            : base(value, CdmaMobileCountryIdentityNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaMobileCountryIdentityNumber(InformationElementContract<short?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new Business.MobileCountryCode(contract.Value.Value) : Business.MobileCountryCode.InvalidValue) : default(Business.MobileCountryCode), CdmaMobileCountryIdentityNumberDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
