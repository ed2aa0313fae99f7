// Written: the constructors that the elements and descriptors of EpsRachSignature.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsRachSignature
    {
        public EpsRachSignature(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsRachSignatureDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRachSignature(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsRachSignatureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
