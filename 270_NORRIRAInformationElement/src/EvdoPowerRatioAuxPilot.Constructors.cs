// Written: the constructors that the elements and descriptors of EvdoPowerRatioAuxPilot.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoPowerRatioAuxPilot
    {
        public EvdoPowerRatioAuxPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), EvdoPowerRatioAuxPilotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoPowerRatioAuxPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, EvdoPowerRatioAuxPilotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
