// Written: the constructors that the elements and descriptors of WcdmaScannedIntraFrequencyCells.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedIntraFrequencyCells
    {
        public WcdmaScannedIntraFrequencyCells(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<string>), WcdmaScannedIntraFrequencyCellsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedIntraFrequencyCells(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<string> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<string>(new System.Collections.Generic.List<string>(value)), WcdmaScannedIntraFrequencyCellsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
