// Written: the constructors that the elements and descriptors of WcdmaServingOrActiveSetUarfcnScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingOrActiveSetUarfcnScramblingCode
    {
        public WcdmaServingOrActiveSetUarfcnScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaUarfcnScramblingCode>), WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingOrActiveSetUarfcnScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<WcdmaUarfcnScramblingCode> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<WcdmaUarfcnScramblingCode>(System.Linq.Enumerable.ToList(value)), WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
