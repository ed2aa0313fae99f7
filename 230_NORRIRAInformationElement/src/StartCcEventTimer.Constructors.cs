// Written: the constructors that the elements and descriptors of StartCcEventTimer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System.Globalization;

    partial class StartCcEventTimer
    {
        public StartCcEventTimer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), StartCcEventTimerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StartCcEventTimer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, StartCcEventTimerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
