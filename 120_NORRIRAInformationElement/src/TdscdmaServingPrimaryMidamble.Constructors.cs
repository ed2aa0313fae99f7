// Written: the constructors that the elements and descriptors of TdscdmaServingPrimaryMidamble.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Globalization;
    using Description = Domain.Refinement.DescriptionAttribute;

    partial class TdscdmaServingPrimaryMidamble
    {
        public TdscdmaServingPrimaryMidamble(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaServingPrimaryMidambleDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaServingPrimaryMidamble(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaServingPrimaryMidambleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
