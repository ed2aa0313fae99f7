// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.CdmaScanning;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Refinement.Utility.TdscdmaScanning;
using NORRIRA.Refinement.Utility.Tdscdma;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    public sealed partial class FirstSolsarenGet : InternalEvent<FirstSolsarenGet, byte>
    {
        public FirstSolsarenGet(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstSolsarenGetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstSolsarenGet(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, FirstSolsarenGetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class SolsarenConnectRequest : InternalEvent<SolsarenConnectRequest, byte>
    {
        public SolsarenConnectRequest(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(SolsarenConnectRequestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SolsarenConnectRequest(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, SolsarenConnectRequestDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class SolsarenConnectReply : InternalEvent<SolsarenConnectReply, byte>
    {
        public SolsarenConnectReply(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(SolsarenConnectReplyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SolsarenConnectReply(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, SolsarenConnectReplyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
