namespace BeldeNix
{
    /// <summary>
    ///  ASCOM return codes.
    /// </summary>
    public enum ReturnValue
    {
        /// <summary>
        /// The codes are not consecutive (1, 4 and 6 are unused). A new code must avoid the
        /// existing numbers.
        /// </summary>
        OK = 0,
        SHUTDOWN_ERROR = 2,
        INITIALIZE_ERROR = 3,
        REGISTER_ERROR = 5,

        INIT_PLAYFILE_ERROR = 7,

        // The name the VoIP data services (176) use.
        Ok = OK,
    }

    /// <summary>
    ///  Account state callback delegate.
    /// </summary>
    /// <param name="accState"> Registration status code</param>
    public delegate void DAccountStateChanged(int accState);

    /// <summary>
    ///  ASCOM call state id.
    /// </summary>
    public enum EStateId
    {
        /// <summary>
        /// NULL has no bit set, and every other state is a distinct power of two. States can
        /// therefore be combined and tested as bit masks. A new state needs the next free bit, 256.
        /// </summary>
        NULL = 0,
        /// <summary>
        /// DCallStateRefresh passes the previous state as a plain int. Cast these values to int
        /// when comparing with it.
        /// </summary>
        IDLE = 1,
        CONNECTING = 2,
        ALERTING = 4,
        ACTIVE = 8,
        /// <summary>
        /// RELEASED and TERMINATED are separate bits, so a check for the end of a call must test
        /// both.
        /// </summary>
        RELEASED = 16,
        /// <summary>
        /// INCOMING, HOLDING and TERMINATED use the higher bits, above the basic call progress
        /// states.
        /// </summary>
        INCOMING = 32,	/**< Incoming call detected.         */
        HOLDING = 64,	/**< Established call but on hold.   */
        TERMINATED	= 128,	/**< Session is terminated.	    */

        // The names the VoIP data services (176) follow a call by (guesses): in call and connected are ACTIVE, a call disconnected is RELEASED,
        // failed or hung up is TERMINATED, no call is IDLE; an outgoing call is CONNECTING, a connecting one ALERTING.
        Active = ACTIVE,
        StateIdInCall = ACTIVE,
        E_STATE_CONNECTED = ACTIVE,
        ESTATE_CALL_CONF = ACTIVE,
        StateIdDisconnected = RELEASED,
        E_STATE_DISCONNECTED = RELEASED,
        E_STATE_FAILURE = TERMINATED,
        STATE_INCALL_OFF = TERMINATED,
        STATE_NO_CALL = IDLE,
        ESTATE_CALL_OUTGOING = CONNECTING,
        ESTATE_CALL_CONNECTING = ALERTING,
    };

    /// <summary>
    ///  Call state callback delegate.
    /// </summary>
    /// <param name="state"> Current call state </param>
    /// <param name="lastState"> Last call state </param>
    public delegate void DCallStateRefresh(EStateId state, int lastState);

    /// <summary>
    ///  ASCOM callback delegate, called when incoming call is detected.
    /// </summary>
    public delegate void DIncomingCallNotification();

    /// <summary>
    /// ASCOM callback delegate, called when a speaker audio has recorded on file.
    /// </summary>
    /// <param name="filename">Recorded speaker audio file name</param>
    public delegate void DConversationRecordingFinished(string filename);


    /// <summary>
    /// ASCOM callback delegate, called when a speaker audio has recorded on file.
    /// </summary>
    /// <param name="filename">Recorded speaker audio file name</param>
    public delegate void DSentenceRecordingFinished(string filename, int index);

    /// <summary>
    ///  ASCOM callback delegate, called when PJsip send SIP trace message.
    /// </summary>
    /// <param name="trace"> SIP trace message </param>
    public delegate void DTrace(string trace);

    /// <summary>
    ///  ASCOM jitter buffer callback delegate.
    /// </summary>
    /// <param name="missing"></param>
    /// <param name="normal"></param>
    /// <param name="decode_error"></param>
    /// <param name="zeroempty"></param>
    /// <param name="zeroprefetch"></param>
    /// <param name="discarded"></param>
    /// <param name="jitter_in_usec"></param>
    /// <param name="ascom_jb_min"> Minimal jitter buffer size in ms. </param>
    /// <param name="ascom_jb_max"> Maximal jitter buffer size in ms. </param>
    /// <param name="ascom_jb_mean"> Mean of the current jitter buffer size in ms. </param>
    public delegate void DJitterBufferInfo(int missing, 
                                           int normal, 
                                           int decode_error, 
                                           int zeroempty, 
                                           int zeroprefetch, 
                                           int discarded, 
                                           int jitter_in_usec,
                                           int ascom_jb_min,
                                           int ascom_jb_max,
                                           int ascom_jb_mean
                                           );
}
