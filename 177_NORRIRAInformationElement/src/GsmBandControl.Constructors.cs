// Written: the constructors that the elements and descriptors of GsmBandControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class GsmBandControl
    {
        public GsmBandControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileBehaviorModified), GsmBandControlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmBandControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileBehaviorModified value)
            : base(value, GsmBandControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmBandControl(InformationElementContract<byte> contract)
            : base(contract.InContext ? (MobileBehaviorModified)contract.Value : default(MobileBehaviorModified), GsmBandControlDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
