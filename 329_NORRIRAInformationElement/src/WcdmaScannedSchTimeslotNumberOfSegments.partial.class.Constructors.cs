// Written: the constructors that the elements and descriptors of WcdmaScannedSchTimeslotNumberOfSegments.partial.class.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedSchTimeslotNumberOfSegments
    {
        public WcdmaScannedSchTimeslotNumberOfSegments(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSchTimeslotNumberOfSegments(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSchTimeslotNumberOfSegments(NORRIRA.Refinement.Contract.InformationElementContract<short> contract)
            : base(contract.InContext ? contract.Value : default(short), WcdmaScannedSchTimeslotNumberOfSegmentsDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
