// Written: the constructors that the elements and descriptors of GsmScannedCarrierToInterference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmScannedCarrierToInterference
    {
        public GsmScannedCarrierToInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double?>), GsmScannedCarrierToInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedCarrierToInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<double?> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<double?>(new System.Collections.Generic.List<double?>(value)), GsmScannedCarrierToInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
