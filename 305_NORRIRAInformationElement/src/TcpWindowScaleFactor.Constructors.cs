// Written: the constructors that the elements and descriptors of TcpWindowScaleFactor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using JetBrains.Annotations;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TcpWindowScaleFactor
    {
        public TcpWindowScaleFactor(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpWindowScaleFactorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpWindowScaleFactor(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TcpWindowScaleFactorValue value)
            : base(value, TcpWindowScaleFactorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TcpWindowScaleFactor(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new TcpWindowScaleFactorValue(contract), TcpWindowScaleFactorDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
