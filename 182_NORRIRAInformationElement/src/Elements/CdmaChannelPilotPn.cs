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
    public sealed partial class InternalCdmaActiveSetChannelPilotPn : InternalInformationElement<InternalCdmaActiveSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>
    {
        public InternalCdmaActiveSetChannelPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelPilotPn>), InternalCdmaActiveSetChannelPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalCdmaActiveSetChannelPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaChannelPilotPn> value)
            : base(new ReadOnlyCollection<CdmaChannelPilotPn>(value.ToList()), InternalCdmaActiveSetChannelPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class InternalCdmaCandidateSetChannelPilotPn : InternalInformationElement<InternalCdmaCandidateSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>
    {
        public InternalCdmaCandidateSetChannelPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelPilotPn>), InternalCdmaCandidateSetChannelPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalCdmaCandidateSetChannelPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaChannelPilotPn> value)
            : base(new ReadOnlyCollection<CdmaChannelPilotPn>(value.ToList()), InternalCdmaCandidateSetChannelPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class InternalCdmaNeighborSetChannelPilotPn : InternalInformationElement<InternalCdmaNeighborSetChannelPilotPn, ReadOnlyCollection<CdmaChannelPilotPn>>
    {
        public InternalCdmaNeighborSetChannelPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelPilotPn>), InternalCdmaNeighborSetChannelPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalCdmaNeighborSetChannelPilotPn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<CdmaChannelPilotPn> value)
            : base(new ReadOnlyCollection<CdmaChannelPilotPn>(value.ToList()), InternalCdmaNeighborSetChannelPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
