// Written: the constructors that the elements and descriptors of TcpHandshakeTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TcpHandshakeTime
    {
        public TcpHandshakeTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpHandshakeTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpHandshakeTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TcpHandshakeTimeValue value)
            : base(value, TcpHandshakeTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TcpHandshakeTime(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new TcpHandshakeTimeValue(contract), TcpHandshakeTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
