namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Values are set explicitly, so reordering members does not change them.
    /// </summary>
    public enum NetworkConnectType
    {
        Ras = 0,
        Ndis = 1,
        WiFi = 2,
        // The network card (006) and data only (050) equipment's types, written from those callers (they stood
        // nowhere); the values are guesses.
        NetworkCardDriver = 3,
        DiagnoseTool = 4,
        // The type the Altair driver (173) gives its data port's channel so that no network connect is made for it.
        Dhcp = 3,
        // The Melvovo driver's (178) type for its data modem's channel: a dial-up (RAS) connect over the modem (a guess).
        Mobile = Ras,
        // The VIA driver's (130) types: its modem's channel (a dial-up connect, as Mobile) and its data server on this
        // machine (a value of its own); guesses.
        Modem = Ras,
        Localhost = 5,
        // The Nokia driver's (220) types: the one its detector gives the phone's data channel before it is known, and the
        // one the equipment looks for to find the channel whose port is connected (values of their own, guesses).
        Unknown = 6,
        Connected = 7,
        // The Datang driver's (347) type for its data channel, "the more general value" as it says: a dial-up (RAS)
        // connect over the modem, as Mobile (a guess).
        HSPAorEVDO = Ras,
        // The EMP/MIVOTO driver's (048) types: its print machine's UDP and TCP data channels (values of their own) and the
        // cellular network connect its data channel makes (a dial-up connect, as Mobile); guesses.
        UDP = 8,
        TCP = 9,
        UseCellularNetwork = Ras,
        // The LG driver's (254) types: its phone's network adapter reached over Ethernet and the data device embedded in
        // the phone whose port also takes AT commands (values of their own; guesses).
        Ethernet = 10,
        EmbeddedDataDevice = 11,
        // The HiSilicon driver's (244) data channels: its WWAN (NDIS) data, and its AT port that manages files (values of
        // their own; guesses).
        WwanHiSilicon = 12,
        AtPortForFileManage = 13,
        // The Qualcomm driver's (029) types (guesses): Ethernet under its names, a GSM dial-up (RAS) connect, and its
        // IP, on-device (ODM) and USB data channels (values of their own).
        Ether = Ethernet,
        EthernetCable = Ethernet,
        Gsm = Ras,
        IP = 14,
        Odm = 15,
        USB = 16,
    }
}
