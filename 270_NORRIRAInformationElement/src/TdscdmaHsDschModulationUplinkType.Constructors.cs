// Written: the constructors that the elements and descriptors of TdscdmaHsDschModulationUplinkType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaHsDschModulationUplinkType
    {
        public TdscdmaHsDschModulationUplinkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TdscdmaHsDschModulationTypeValue), TdscdmaHsDschModulationUplinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaHsDschModulationUplinkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TdscdmaHsDschModulationTypeValue value)
            : base(value, TdscdmaHsDschModulationUplinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
