namespace ManualUEConfig.Configuration
{
    /// <summary>
    /// The role of a device port, each with the label a DetectionType gives it.
    /// </summary>
    public enum PortInterface
    {
        Undefined,
        Air,
        Data,
        At,
        Ethernet,
    }
}
