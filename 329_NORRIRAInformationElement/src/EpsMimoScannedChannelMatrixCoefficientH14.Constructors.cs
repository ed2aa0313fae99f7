// Written: the constructors that the elements and descriptors of EpsMimoScannedChannelMatrixCoefficientH14.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsMimoScannedChannelMatrixCoefficientH14
    {
        public EpsMimoScannedChannelMatrixCoefficientH14(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.ObjectModel.ReadOnlyCollection<MimoComplexCoefficients>), EpsMimoScannedChannelMatrixCoefficientH14Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedChannelMatrixCoefficientH14(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<MimoComplexCoefficients> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<MimoComplexCoefficients>(new System.Collections.Generic.List<MimoComplexCoefficients>(value)), EpsMimoScannedChannelMatrixCoefficientH14Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
