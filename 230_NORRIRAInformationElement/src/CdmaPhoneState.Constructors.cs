// Written: the constructors that the elements and descriptors of CdmaPhoneState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaPhoneState
    {
        public CdmaPhoneState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CdmaPhoneStateValue), CdmaPhoneStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaPhoneState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CdmaPhoneStateValue value)
            : base(value, CdmaPhoneStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaPhoneStateDescriptor
    {
        private CdmaPhoneStateDescriptor()
        {
            Initialize();
        }
    }
}
