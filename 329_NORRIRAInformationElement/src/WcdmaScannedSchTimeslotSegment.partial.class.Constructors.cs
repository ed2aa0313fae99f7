// Written: the constructors that the elements and descriptors of WcdmaScannedSchTimeslotSegment.partial.class.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedSchTimeslotSegment
    {
        public WcdmaScannedSchTimeslotSegment(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), WcdmaScannedSchTimeslotSegmentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedSchTimeslotSegment(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<short>(new System.Collections.Generic.List<short>(value)), WcdmaScannedSchTimeslotSegmentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaScannedSchTimeslotSegment(NORRIRA.Refinement.Contract.InformationElementContract<short[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<short>(contract.Value) : default(ReadOnlyCollection<short>), WcdmaScannedSchTimeslotSegmentDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
