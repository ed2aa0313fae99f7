// Written: the constructors that the elements and descriptors of TdscdmaTimeslotDirection.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaTimeslotDirection
    {
        public TdscdmaTimeslotDirection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<TimeslotDirectionValue>), TdscdmaTimeslotDirectionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotDirection(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<TimeslotDirectionValue> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<TimeslotDirectionValue>(System.Linq.Enumerable.ToList(value)), TdscdmaTimeslotDirectionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
