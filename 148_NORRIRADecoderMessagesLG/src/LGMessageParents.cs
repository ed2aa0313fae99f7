using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// Control codes under which LGMessageResponse identifies the LG control responses (the codes 254's LG
    /// equipment sends its commands with; a response carries the code of its request).
    /// </summary>
    public enum LGMessageParent
    {
        /// <summary>Debug message level setting (0x0005).</summary>
        DebugCommandResponse = 0x0005,

        /// <summary>Interface connection status (0x100A).</summary>
        DiagCommandResponse = 0x100A,

        /// <summary>UE running time initialization control (0x1050, as LGUeRunningTimeInitializationControlRequest).</summary>
        UeRunningTimeInitializationControlResponse = 0x1050,

        /// <summary>Bad command. Guess: no file gives its code; 0x0013 is the bad-command code of the diagnostic protocol.</summary>
        BadCommandResponse = 0x0013,
    }

    /// <summary>
    /// Codes under which the LG requests are identified: the direction byte of a request (1, "to device", as 254's
    /// Direction) and the control codes of the requests 254's LG equipment sends.
    /// </summary>
    public enum LGMessageRequestParent
    {
        /// <summary>The direction byte of a request frame.</summary>
        LgMessage = 1,

        /// <summary>Logmask setting (0x0004).</summary>
        LogmaskSettingRequestParent = 0x0004,

        /// <summary>Debug message level setting (0x0005).</summary>
        DebugCommandRequestParent = 0x0005,

        /// <summary>UE version information (0x1000).</summary>
        UeVersionInformationRequestParent = 0x1000,

        /// <summary>Interface connection status (0x100A).</summary>
        DiagCommandRequestParent = 0x100A,
    }

    /// <summary>
    /// The identity of LGLogMessage, the parent of the LG log reports. Guess: 43781, the one number missing from the
    /// run the other LG control messages cast (43776 to 43787).
    /// </summary>
    internal static class LGLogMessageIdentity
    {
        internal const MessageIdentity ID = (MessageIdentity)43781;
    }

    /// <summary>
    /// The identity of LGLteDisconnectControlIndication2, under the name 335's formatter gives it.
    /// </summary>
    internal static class LGLteDisconnectControlIndicationIdentity2
    {
        internal const MessageIdentity ID = MessageIdentity.LGLteDisconnectControlIndication2;
    }

    /// <summary>
    /// The identity of LGLteNeighborCellList2, under the name 335's formatter gives it.
    /// </summary>
    internal static class LGLteNeighborCellList2Identity
    {
        internal const MessageIdentity ID = MessageIdentity.LGLteNeighborCellList2;
    }
}
