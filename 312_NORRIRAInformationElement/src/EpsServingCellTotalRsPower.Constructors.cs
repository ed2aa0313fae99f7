// Written: the constructors that the elements and descriptors of EpsServingCellTotalRsPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Refinement.InformationElement;
    using System.Globalization;

    partial class EpsServingCellTotalRsPower
    {
        public EpsServingCellTotalRsPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsServingCellTotalRsPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellTotalRsPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsServingCellTotalRsPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
