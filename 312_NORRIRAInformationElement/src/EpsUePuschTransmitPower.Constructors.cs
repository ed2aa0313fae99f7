// Written: the constructors that the elements and descriptors of EpsUePuschTransmitPower.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Refinement.InformationElement;

    partial class EpsUePuschTransmitPower
    {
        public EpsUePuschTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsUePuschTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsUePuschTransmitPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsUePuschTransmitPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
