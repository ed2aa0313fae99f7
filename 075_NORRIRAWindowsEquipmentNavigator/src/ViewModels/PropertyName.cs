namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    /// <summary>
    /// The names under which the command state service tells that a command may have become allowed or forbidden:
    /// the names of ICommandStateService's properties (written from its caller, NavigatorServiceProviderModel).
    /// </summary>
    internal static class PropertyName
    {
        public const string ALLOW_LABEL_CHANGE = "CanChangeLabel";

        public const string ALLOW_PREFERRED_PROVIDER = "CanPreferredProvider";

        public const string ALLOW_ACTIVATE_DEACTIVATE = "CanActivateDeactivate";
    }
}
