// Written: the constructors that the elements and descriptors of TcpResetPacket.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using InfoEle = NORRIRA.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class TcpResetPacketDescriptor
    {
        private TcpResetPacketDescriptor()
        {
            Initialize();
        }
    }

    partial class TcpResetPacket
    {
        public TcpResetPacket(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpResetPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpResetPacket(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TcpSignalPacketValue value)
            : base(value, TcpResetPacketDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TcpResetPacket(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new TcpSignalPacketValue(contract), TcpResetPacketDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
