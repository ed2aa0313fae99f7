// Written: the constructors that the elements and descriptors of HspaHsSichAcknowledgementCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class HspaHsSichAcknowledgementCount
    {
        public HspaHsSichAcknowledgementCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), HspaHsSichAcknowledgementCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsSichAcknowledgementCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, HspaHsSichAcknowledgementCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
