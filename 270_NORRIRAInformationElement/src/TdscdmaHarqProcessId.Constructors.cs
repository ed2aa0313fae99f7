// Written: the constructors that the elements and descriptors of TdscdmaHarqProcessId.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHarqProcessId
    {
        public TdscdmaHarqProcessId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaHarqProcessIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHarqProcessId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaHarqProcessIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
