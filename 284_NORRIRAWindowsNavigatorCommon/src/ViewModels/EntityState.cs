namespace NORRIRA.Windows.NavigatorCommon.ViewModels
{
    /// <summary>
    /// The state a navigator entry (a service provider, a device) shows.
    /// </summary>
    public enum EntityState
    {
        Inactive,
        InactivePreferred,
        InactiveExtendedInfo,
        Activating,
        Active,
        ActivePaired,
        ActivePreferred,
        NoLicense,
        PostProcess,
        Off,
        ExtInfo,
        MainSelectedActive,
        MainSelectedInactive,
        PreferredProvider,
        NonPreferredProvider,
        InactivePreferredProvider
    }
}
