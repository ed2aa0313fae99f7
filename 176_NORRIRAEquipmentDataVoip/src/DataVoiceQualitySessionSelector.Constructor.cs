using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data.Voip
{
    // The constructor the data factory (345) creates the selector with (it stood nowhere): the voice quality sessions of
    // the data channel's provider, in the data voice call category the quality measurement equipment (190) selects by
    // (a guess).
    public partial class DataVoiceQualitySessionSelector
    {
        public DataVoiceQualitySessionSelector(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator)
            : base(dataChannelDescriptor.ProviderInstanceIdentity, ServiceIdentity.VoiceQuality, ChannelCategory.DataVoiceCall)
        {
            this.ChannelDescriptor = dataChannelDescriptor;
            this.Mediator = mediator;
        }
    }
}
