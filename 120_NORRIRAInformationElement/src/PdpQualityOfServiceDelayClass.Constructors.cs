// Written: the constructors that the elements and descriptors of PdpQualityOfServiceDelayClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    partial class PdpQualityOfServiceDelayClass
    {
        public PdpQualityOfServiceDelayClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<byte?>), PdpQualityOfServiceDelayClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpQualityOfServiceDelayClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), PdpQualityOfServiceDelayClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpQualityOfServiceDelayClass(NORRIRA.Refinement.Contract.InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<byte?>), PdpQualityOfServiceDelayClassDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
