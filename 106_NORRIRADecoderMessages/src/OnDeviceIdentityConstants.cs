// Written for 069's on-device composers, which name these identities in their attributes and filters
// (OnDeviceJitterBufferInformation.Identity, OnDeviceSessionEventReport.Identity); they stood nowhere. Each is the
// identity the message carries (its Message attribute).
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    public partial class OnDeviceJitterBufferInformation
    {
        /// <summary>The identity of this message.</summary>
        public new const MessageIdentity Identity = MessageIdentity.OnDeviceMtsiJitterBufferInformation;
    }

    public partial class OnDeviceSessionEventReport
    {
        /// <summary>The identity of this message.</summary>
        public new const MessageIdentity Identity = MessageIdentities.OnDeviceSessionEventReport;
    }
}
