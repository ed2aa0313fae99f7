// Written: the constructors that the elements and descriptors of EpsTddSpecialSubframeConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsTddSpecialSubframeConfiguration
    {
        public EpsTddSpecialSubframeConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), EpsTddSpecialSubframeConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTddSpecialSubframeConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, EpsTddSpecialSubframeConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
