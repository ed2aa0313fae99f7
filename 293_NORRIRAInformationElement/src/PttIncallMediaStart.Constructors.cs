// Written: the constructors that the elements and descriptors of PttIncallMediaStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class PttIncallMediaStart
    {
        public PttIncallMediaStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(UtcTime), PttIncallMediaStartDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PttIncallMediaStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, UtcTime value)
            : base(value, PttIncallMediaStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
