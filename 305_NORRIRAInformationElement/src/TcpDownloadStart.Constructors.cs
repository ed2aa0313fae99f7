// Written: the constructors that the elements and descriptors of TcpDownloadStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Net;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TcpDownloadStart
    {
        public TcpDownloadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpDownloadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpDownloadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IPAddress value)
            : base(value, TcpDownloadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
