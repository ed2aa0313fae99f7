using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Modem State On TCP Port 0.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public enum ThpMcState
    {
        /// <summary>
        /// Disconnected State
        /// </summary>
        ThpMcDisconnected = 0x00,

        /// <summary>
        /// Connecting State.
        /// </summary>
        ThpMcConnecting = 0x01,

        /// <summary>
        /// Connected State.
        /// </summary>
        ThpMcConnected = 0x02,

        /// <summary>
        /// Attached
        /// </summary>
        ThpMcAttached = 0x03,
    }
}
