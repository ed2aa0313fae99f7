// Written: the constructors that the elements and descriptors of UtranServingCellDistance.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class UtranServingCellDistance
    {
        public UtranServingCellDistance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Distance), UtranServingCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranServingCellDistance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Distance value)
            : base(value, UtranServingCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal UtranServingCellDistance(InformationElementContract<Nullable<double>> contract)
            : base(contract.InContext ? new Distance(contract.Value, Unit.Meter) : default(Distance), UtranServingCellDistanceDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
