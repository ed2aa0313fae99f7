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
    public sealed partial class InternalVoipApplicationLayerReceived : InternalInformationElement<InternalVoipApplicationLayerReceived, FileSize>
    {
        public InternalVoipApplicationLayerReceived(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), InternalVoipApplicationLayerReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalVoipApplicationLayerReceived(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, InternalVoipApplicationLayerReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class InternalVoipApplicationLayerSent : InternalInformationElement<InternalVoipApplicationLayerSent, FileSize>
    {
        public InternalVoipApplicationLayerSent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), InternalVoipApplicationLayerSentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalVoipApplicationLayerSent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, InternalVoipApplicationLayerSentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class InternalStreamingReceived : InternalInformationElement<InternalStreamingReceived, FileSize>
    {
        public InternalStreamingReceived(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), InternalStreamingReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalStreamingReceived(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, InternalStreamingReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
