// Written: the constructors that the elements and descriptors of CdmaIdleHandoffToAnalog.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    partial class IdleHandoffToAnalog
    {
        public IdleHandoffToAnalog(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(IdleHandoffToAnalogDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public IdleHandoffToAnalog(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SystemHandoffInformation value)
            : base(value, IdleHandoffToAnalogDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class IdleHandoffToAnalogDescriptor
    {
        private IdleHandoffToAnalogDescriptor()
        {
            Initialize();
        }
    }
}
