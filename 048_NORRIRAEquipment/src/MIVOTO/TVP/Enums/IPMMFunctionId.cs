#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region IPMMFunctionId

    /// <summary>
    /// Defines all the IP multimedia functions
    /// </summary>
    [CLSCompliant(false)]
    public enum IPMMFunctionId
        : ushort
    {
        /// <summary>
        /// Invalid function.
        /// </summary>
        Invalid = 0x0000,

        /// <summary>
        /// Unlike the Mtsi members, these three ids carry no summary. Their values are not
        /// contiguous with the Mtsi block.
        /// </summary>
        SipConfigure = 0x0001,

        /// <summary>
        /// 0x02bc is 700. It is the only id here above 0x00FF, and the only one with lowercase hex
        /// digits.
        /// </summary>
        SipConfigureAndRegisterIetf = 0x02bc,

        SipTerminate = 0x0021,

        /// <summary>
        /// Configures the IMS client and initiate SIP registration.
        /// </summary>
        MtsiConfigureAndRegister = 0x0053,

        /// <summary>
        /// Unregisters a user
        /// </summary>
        MtsiUserAgentDeregister = 0x0079,

        /// <summary>
        /// Sets the audio codecs supported.
        /// </summary>
        MtsiUserAgentSetAudioCodecs = 0x007E,

        /// <summary>
        /// Sets the video codecs supported.
        /// </summary>
        MtsiUserAgentSetVideoCodecs = 0x007F,

        /// <summary>
        /// Gets the audio code supported.
        /// </summary>
        MtsiUserAgentGetAudioCodecs = 0x007A,

        /// <summary>
        /// Gets the audio codecs supported by the platform
        /// </summary>
        MtsiUserAgentGetPlatformSupportedAudioCodecs = 0x00A8,

        /// <summary>
        /// Gets the video codecs supported.
        /// </summary>
        MtsiUserAgentGetVideoCodecs = 0x007C,

        /// <summary>
        /// Create a SIP session.
        /// </summary>
        MtsiCreateSession = 0x0054,

        /// <summary>
        /// Adds audio media to the session.
        /// </summary>
        MtsiSessionAddAudioMedia = 0x0055,

        /// <summary>
        /// Audio remove is 0x00A1 and video remove is 0x00A0. Both differ from the matching Release
        /// ids 0x0064 and 0x0096, so remove and release are separate calls.
        /// </summary>
        MtsiAudioMediaRemove = 0x00A1,

        /// <summary>
        /// Releases resources hold by the audio media object
        /// </summary>
        MtsiAudioMediaRelease = 0x0064,

        /// <summary>
        /// Connects the transport layer.
        /// </summary>
        MtsiAudioMediaSetConnection = 0x009A,

        /// <summary>
        /// Sets the QOS state.
        /// </summary>
        MtsiAudioMediaSetLocalQOSReservationState = 0x0066,

        /// <summary>
        /// Gets the negotiated sample rate
        /// </summary>
        MtsiAudioMediaGetNegotiatedSampleRate = 0x0085,

        /// <summary>
        /// Gets the current state.
        /// </summary>
        MtsiAudioMediaGetState = 0x0063,

        /// <summary>
        /// Starts the audio.
        /// </summary>
        MtsiAudioMediaStart = 0x0059,

        /// <summary>
        /// Adds video media to the session.
        /// </summary>
        MtsiSessionAddVideoMedia = 0x006B,

        /// <summary>
        /// Connects the transport layer.
        /// </summary>
        MtsiVideoMediaSetConnection = 0x009C,

        MtsiVideoMediaRemove = 0x00A0,

        /// <summary>
        /// Releases resources hold by the video media object
        /// </summary>
        MtsiVideoMediaRelease = 0x0096,

        /// <summary>
        /// Sets the QOS state.
        /// </summary>
        MtsiVideoMediaSetLocalQOSReservationState = 0x00A4,

        /// <summary>
        /// Gets the negoiated resolution
        /// </summary>
        MtsiVideoMediaGetNegotiatedResolution = 0x0070,

        /// <summary>
        /// Gets the current state.
        /// </summary>
        MtsiVideoMediaGetState = 0x0090,

        /// <summary>
        /// Starts the video.
        /// </summary>
        MtsiVideoMediaStart = 0x0075,

        /// <summary>
        /// Configures the local video sensor.
        /// </summary>
        MtsiVideoMediaConfigureTxCamera = 0x0074,

        /// <summary>
        /// Configures the remote video player
        /// </summary>
        MtsiStreamingMediaConfigureTxPlayer = 0x00B9,

        /// <summary>
        /// Configures the local display screen.
        /// </summary>
        MtsiVideoMediaConfigureRxDisplay = 0x0073,

        /// <summary>
        /// Configures audio/video sync.
        /// </summary>
        MtsiVideoMediaSetAudioSynchronizationPreference = 0x0072,

        /// <summary>
        /// Mtsi session all resources reserved.
        /// </summary>
        MtsiSessionAllResourcesReserved = 0x0062,

        /// <summary>
        /// Sends an SIP INVITE.
        /// </summary>
        MtsiSessionInvite = 0x0056,

        /// <summary>
        /// Accepts an SIP invitation.
        /// </summary>
        MtsiSessionInviteReceived = 0x005B,

        /// <summary>
        /// Answers a mobile terminated invite
        /// </summary>
        MtsiSessionAnswerMTInvite = 0x006A,

        /// <summary>
        /// Disconnects the session.
        /// </summary>
        MtsiSessionDisconnect = 0x0069,

        /// <summary>
        /// Renegotiates the media.
        /// </summary>
        MtsiSessionUpdate = 0x0083,

        /// <summary>
        /// Resume and hold come in adjacent pairs. Audio hold is 0x008E and resume is 0x008F. Video
        /// hold is 0x0091 and resume is 0x0092. All values in this enum are distinct, so ToString
        /// and Enum.Parse map one to one. Adding a duplicate would break that.
        /// </summary>
        MtsiVideoMediaResumeTx = 0x0092,

        MtsiAudioMediaResumeTx = 0x008F,

        MtsiVideoMediaHoldTx = 0x0091,

        MtsiAudioMediaHoldTx = 0x008E,

        MtsiVideoMediaGetDirection = 0x00AE,
    }
    #endregion
}
