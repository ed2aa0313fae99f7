namespace NORRIRA.Equipment.MIVOTO.DebugMux
{
    using System;
    using System.ComponentModel;

    [Flags]
    public enum DebugMuxChannelTypes
    {
        /// <summary>
        /// None of the available channels.
        /// </summary>
        [Browsable(false)]
        None = 0x00,

        /// <summary>
        /// Tvp data 
        /// </summary>
        [Description("Tvp")]
        Tvp = 0x01,

        /// <summary>
        /// Used to redirect print server data to UI.
        /// </summary>
        [Description("Print Server")]
        PrintServer = 0x02,

        /// <summary>
        /// Uset to redirect interactive debug data to UI.
        /// </summary>
        [Description("Interactive Debug")]
        InteractiveDebug = 0x04
    };
}
