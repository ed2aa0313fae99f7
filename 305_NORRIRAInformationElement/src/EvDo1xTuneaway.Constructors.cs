// Written: the constructors that the elements and descriptors of EvDo1xTuneaway.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EvDo1xTuneaway
    {
        public EvDo1xTuneaway(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EvDo1xTuneawayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvDo1xTuneaway(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, EvDo1xTuneawayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
