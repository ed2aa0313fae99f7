// Written: the constructors that the elements and descriptors of WcdmaScannedSchTimeslotTimeDifferenceToThird.partial.class.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedSchTimeslotTimeDifferenceToThird
    {
        public WcdmaScannedSchTimeslotTimeDifferenceToThird(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), WcdmaScannedSchTimeslotTimeDifferenceToThirdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSchTimeslotTimeDifferenceToThird(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, WcdmaScannedSchTimeslotTimeDifferenceToThirdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSchTimeslotTimeDifferenceToThird(NORRIRA.Refinement.Contract.InformationElementContract<short> contract)
            : base(contract.InContext ? contract.Value : default(short), WcdmaScannedSchTimeslotTimeDifferenceToThirdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
