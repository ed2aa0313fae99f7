namespace NORRIRA.Business
{
    /// <summary>
    /// None is zero, so a default value reads as no phone state.
    /// </summary>
    public enum CdmaPhoneStateValue
    {
        None = 0,
        Init = 1,
        Idle = 2,
        Access = 3,
        Traffic = 4,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        StartIncall = 5,
        InCall = 6,
        EndIncall = 7,
        Released = 8,
        Conversation = 9,
        InactiveExtendedHighRate = 10,
        Connected = 11,
        SystemReselection = 12,
        Reset = 13,
        Initialization = 14,
        CdmaSystemAcquisition = 15,
        CdmaSystemDetermination = 16,
        ExtendedHighRateConversation = 17,
        Dormant = 18,
        ExitingAnalogCallOrReturnFromAnalogCall = 19,
        SystemAccess = 20,
        ConversationState = 21,
        OriginationState = 22,
        TerminationState = 23,
        Online = 24,
    }
}
