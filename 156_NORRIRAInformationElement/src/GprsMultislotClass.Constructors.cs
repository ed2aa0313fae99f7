// Written: the constructors that the elements and descriptors of GprsMultislotClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GprsMultislotClass
    {
        public GprsMultislotClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), GprsMultislotClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GprsMultislotClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, GprsMultislotClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
