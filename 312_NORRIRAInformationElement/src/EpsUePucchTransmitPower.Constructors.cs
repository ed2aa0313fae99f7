// Written: the constructors that the elements and descriptors of EpsUePucchTransmitPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Refinement.InformationElement;

    partial class EpsUePucchTransmitPower
    {
        public EpsUePucchTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsUePucchTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsUePucchTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsUePucchTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
