// Written: the constructors that the elements and descriptors of EpsPdschModulation.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.Collections.Generic;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.ObjectModel;

    partial class EpsPdschModulation
    {
        public EpsPdschModulation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPdschModulationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschModulation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPdschModulationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
