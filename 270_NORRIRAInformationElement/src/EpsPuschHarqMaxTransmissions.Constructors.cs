// Written: the constructors that the elements and descriptors of EpsPuschHarqMaxTransmissions.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPuschHarqMaxTransmissions
    {
        public EpsPuschHarqMaxTransmissions(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPuschHarqMaxTransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschHarqMaxTransmissions(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPuschHarqMaxTransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
