#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region DatacomFunctionId

    /// <summary>
    /// Defines the datacom functions availbale
    /// </summary>
    [CLSCompliant(false)]
    public enum DatacomFunctionId : ushort
    {
        /// <summary>
        /// Define this function to nothing
        /// </summary>
        None = 0x0000,

        /// <summary>
        /// Retrieves the current IP address
        /// </summary>
        GetIPAddress = 0x0003,

        /// <summary>
        /// Creates an internet account
        /// </summary>
        CreateInternetAccount = 0x0190,

        /// <summary>
        /// Deletes an internet account
        /// </summary>
        DeleteInternetAccount = 0x0194,

        /// <summary>
        /// Connects an internet account
        /// </summary>
        ConnectInternetAccount = 0x0192,

        /// <summary>
        /// Disconnects an internet account
        /// </summary>
        DisconnectInternetAccount = 0x0193,

        /// <summary>
        /// Configures packet switched settings
        /// </summary>
        ConfigurePacketSwitchedSettings = 0x0075,

        /// <summary>
        /// Wlan values are written in decimal while the rest of this enum uses hex. 900 is 0x0384.
        /// The underlying type is ushort, so any new id must stay at or below 65535.
        /// </summary>
        WlanCreateLocalDevice = 900,

        /// <summary>
        /// Declaration order is not numeric order. 914 comes between 900 and 901, so do not
        /// renumber by position.
        /// </summary>
        WlanReleaseLocalDevice = 914,

        WlanActivateRadio = 901,

        WlanDeactivateRadio = 902,

        WlanCreateAgent = 903,

        WlanReleaseAgent = 904,

        WlanStartScanning = 905,

        WlanConfigureInternetAccount = 906,

        WlanGetNetworkInterface = 908,

        WlanGetWepConfig = 918,

        WlanSetWepConfig = 919,

        WlanGetWpaConfig = 920,

        WlanSetWpaConfig = 921,

        /// <summary>
        /// 915 sits apart from the 918 to 921 WEP and WPA ids. Check new ids against every member
        /// to avoid a duplicate.
        /// </summary>
        WlanTerminate = 915
    }
    #endregion

    #region StcAccountType

    /// <summary>
    /// Internet account type.
    /// </summary>
    public enum StcAccountType : int
    {
        /// <summary>
        /// Packet switched.
        /// </summary>
        PacketSwitched = 0,

        /// <summary>
        /// Circuit switched.
        /// </summary>
        CircuitSwitched = 1,

        /// <summary>
        /// Bluetooth.
        /// </summary>
        Bluetooth = 2,

        /// <summary>
        /// Wlan.
        /// </summary>
        Wlan = 3
    }
    #endregion
}
