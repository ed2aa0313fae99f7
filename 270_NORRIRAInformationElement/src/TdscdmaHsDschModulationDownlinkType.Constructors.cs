// Written: the constructors that the elements and descriptors of TdscdmaHsDschModulationDownlinkType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsDschModulationDownlinkType
    {
        public TdscdmaHsDschModulationDownlinkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TdscdmaHsDschModulationTypeValue), TdscdmaHsDschModulationDownlinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsDschModulationDownlinkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TdscdmaHsDschModulationTypeValue value)
            : base(value, TdscdmaHsDschModulationDownlinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
