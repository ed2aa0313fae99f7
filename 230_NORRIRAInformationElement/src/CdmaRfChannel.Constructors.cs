// Written: the constructors that the elements and descriptors of CdmaRfChannel.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using UtcTime = NORRIRA.DataModel.UtcTime;

namespace NORRIRA.InformationElement
{
    partial class CdmaRfChannel
    {
        public CdmaRfChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), CdmaRfChannelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, CdmaRfChannelDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaRfChannelDescriptor
    {
        private CdmaRfChannelDescriptor()
        {
            Initialize();
        }
    }
}
