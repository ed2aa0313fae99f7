// Written: the constructors that the elements and descriptors of WcdmaScannedSchTimeslotUarfcn.partial.class.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Runtime.CompilerServices;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedSchTimeslotUarfcn
    {
        public WcdmaScannedSchTimeslotUarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Uarfcn), WcdmaScannedSchTimeslotUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSchTimeslotUarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Uarfcn value)
            : base(value, WcdmaScannedSchTimeslotUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSchTimeslotUarfcn(NORRIRA.Refinement.Contract.InformationElementContract<Int16?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new Uarfcn(contract.Value.Value) : Uarfcn.InvalidValue) : default(Uarfcn), WcdmaScannedSchTimeslotUarfcnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
