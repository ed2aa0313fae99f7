using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    /// <summary>
    /// The Melvovo event and notification identities that 274's formatters cast to their message identities; the enum
    /// stood nowhere. Written from those casts with the members they use: each member is the identity of the message
    /// class of this part that the formatter formats (the events are the numbers these classes cast, 44807 to 44811;
    /// the notifications are 214's members that the classes name through MessageIdentities).
    /// </summary>
    public enum EID_Melvovo
    {
        // Events.
        MelvovoPhyPuschPwrCtrl = 44807,
        MelvovoPhySrs = 44808,
        RrcAsnMessage = 44809,
        RrcNeighCellMeasResult = 44810,
        RrcServingCellMeasResult = 44811,

        // Notifications.
        CellMeasReport = (int)MessageIdentity.MelvovoCellMeasReport,
        TrackingAreaIdListChanged = (int)MessageIdentity.EpsMelvovoTrackingAreaIdListChanged,
        AvailablePlmnList = (int)MessageIdentity.MelvovoAvailablePlmnList,
        EpsBearerEstablished = (int)MessageIdentity.MelvovoEpsBearerEstablished,
        EpsBearerModified = (int)MessageIdentity.MelvovoEpsBearerModified,
        EpsBearerReleased = (int)MessageIdentity.MelvovoEpsBearerReleased,
        LchEntityParamsChanged = (int)MessageIdentity.MelvovoLchEntityParamsChanged,
        PdcpEntityParamsChanged = (int)MessageIdentity.MelvovoPdcpEntityParamsChanged,
        PdnEstablished = (int)MessageIdentity.MelvovoPdnEstablished,
        PdnReleased = (int)MessageIdentity.MelvovoPdnReleased,
        PlmnListUpdated = (int)MessageIdentity.MelvovoPlmnListUpdated,
        RbParamsChanged = (int)MessageIdentity.MelvovoRbParamsChanged,
        AvailablePlmn = (int)MessageIdentity.MelvovoAvailablePlmn,
    }
}
