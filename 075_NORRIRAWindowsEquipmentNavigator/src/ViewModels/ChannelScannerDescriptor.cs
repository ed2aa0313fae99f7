namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    /// <summary>
    /// The name of the channel descriptor property in which a scanner channel gives the radio technology it scans
    /// (written from its caller, NavigatorServiceProviderModel's capabilities; the name is a guess).
    /// </summary>
    internal static class ChannelScannerDescriptor
    {
        internal const string ChannelRadioTechnology = "ChannelRadioTechnology";
    }
}
