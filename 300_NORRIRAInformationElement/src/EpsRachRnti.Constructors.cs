// Written: the constructors that the elements and descriptors of EpsRachRnti.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsRachRnti
    {
        public EpsRachRnti(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsRachRntiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachRnti(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsRachRntiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
