// Written: the constructors that the elements and descriptors of EpsMimoScannedChannelImpulseResponse.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsMimoScannedChannelMatrixCoefficientH11
    {
        public EpsMimoScannedChannelMatrixCoefficientH11(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<MimoComplexCoefficients>), EpsMimoScannedChannelMatrixCoefficientH11Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMimoScannedChannelMatrixCoefficientH11(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<MimoComplexCoefficients> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<MimoComplexCoefficients>(new System.Collections.Generic.List<MimoComplexCoefficients>(value)), EpsMimoScannedChannelMatrixCoefficientH11Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsMimoScannedChannelMatrixCoefficientH11Descriptor
    {
        private EpsMimoScannedChannelMatrixCoefficientH11Descriptor()
        {
            Initialize();
        }
    }
}
