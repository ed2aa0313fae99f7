// Written: the constructors that the elements and descriptors of WcdmaIntraFrequencyMeasurementEventName.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaIntraFrequencyMeasurementEventName
    {
        public WcdmaIntraFrequencyMeasurementEventName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<string>), WcdmaIntraFrequencyMeasurementEventNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaIntraFrequencyMeasurementEventName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<string> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<string>(System.Linq.Enumerable.ToList(value)), WcdmaIntraFrequencyMeasurementEventNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaIntraFrequencyMeasurementEventName(InformationElementContract<string[]> contract)
            : base(contract.InContext ? new System.Collections.ObjectModel.ReadOnlyCollection<string>(contract.Value) : default(ReadOnlyCollection<string>), WcdmaIntraFrequencyMeasurementEventNameDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
