// Written: the constructors that the elements and descriptors of CdmaFingerEnergy.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaFingerEnergy
    {
        public CdmaFingerEnergy(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double>), CdmaFingerEnergyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFingerEnergy(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<double> value)
            : base(value, CdmaFingerEnergyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
