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
    }
}
