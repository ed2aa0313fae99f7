// Written: the constructors that the elements and descriptors of WcdmaNetworkSearchScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaNetworkSearchScramblingCode
    {
        public WcdmaNetworkSearchScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<NORRIRA.Business.ScramblingCode>), WcdmaNetworkSearchScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaNetworkSearchScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.ScramblingCode> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Business.ScramblingCode>(new System.Collections.Generic.List<NORRIRA.Business.ScramblingCode>(value)), WcdmaNetworkSearchScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
