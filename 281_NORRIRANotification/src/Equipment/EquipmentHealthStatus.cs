namespace NORRIRA.Notification.Equipment {
    /// <summary>
    /// Maintains health status for an asset recording device.
    /// </summary>
    public enum EquipmentHealthStatus
    {
        None = 0,
        New,
        Normal,
        Recovering,
        Missing,
        Removed
    }
}
