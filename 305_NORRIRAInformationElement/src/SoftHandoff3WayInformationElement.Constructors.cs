// Written: the constructors that the elements and descriptors of SoftHandoff3WayInformationElement.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    partial class SoftHandoff3Way
    {
        public SoftHandoff3Way(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SoftHandoff3WayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SoftHandoff3Way(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoHandoffInformation value)
            : base(value, SoftHandoff3WayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class SoftHandoff3WayDescriptor
    {
        private SoftHandoff3WayDescriptor()
        {
            Initialize();
        }
    }
}
