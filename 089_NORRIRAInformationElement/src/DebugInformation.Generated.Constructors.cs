// Written: the constructors that the elements and descriptors of DebugInformation.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using DataModelDebugInformationKey = NORRIRA.DataModel.DebugInformationKey;

namespace NORRIRA.InformationElement
{
    partial class DebugInformation
    {
        public DebugInformation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.DebugInformation), DebugInformationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public DebugInformation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.DebugInformation value)
            : base(value, DebugInformationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class DebugInformationDescriptor
    {
        private DebugInformationDescriptor()
        {
            Initialize();
        }
    }
}
