// Written: the constructors that the elements and descriptors of NoSim_handling.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PreventHandoverListActiveDescriptor
    {
        private PreventHandoverListActiveDescriptor()
        {
            Initialize();
        }
    }

    partial class PreventHandoverListActive
    {
        public PreventHandoverListActive(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), PreventHandoverListActiveDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PreventHandoverListActive(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, PreventHandoverListActiveDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
