using NORRIRA.IdentityRepository;

namespace NORRIRA.Services.Data
{
    /// <summary>
    /// The identities of the built-in push to talk services, as the service identities they are cast to.
    /// </summary>
    public enum BuiltInIdentity
    {
        AddRecipient = ServiceIdentity.PttAddRecipient,
        PressPttButton = ServiceIdentity.PttPressPttButton,
        PttReceiveAlert = ServiceIdentity.PttReceiveAlert,
        PttReleaseFloor = ServiceIdentity.PttReleaseFloor,
        PttSendAlert = ServiceIdentity.PttSendAlert
    }
}
