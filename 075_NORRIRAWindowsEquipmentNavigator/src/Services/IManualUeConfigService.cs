namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Opens the configuration of manually configured phones (written from its caller, NavigatorPresentationModel).
    /// </summary>
    internal interface IManualUeConfigService
    {
        bool CanUeConfig { get; }

        void UeConfig();
    }
}
