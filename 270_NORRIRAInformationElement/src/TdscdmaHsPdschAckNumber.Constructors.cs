// Written: the constructors that the elements and descriptors of TdscdmaHsPdschAckNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsPdschAckNumber
    {
        public TdscdmaHsPdschAckNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), TdscdmaHsPdschAckNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsPdschAckNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, TdscdmaHsPdschAckNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
