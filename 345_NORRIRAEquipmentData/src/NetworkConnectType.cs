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
    }
}
