namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Tells whether the program must run elevated for the navigator's commands, and restarts it elevated
    /// (written from its callers: UserAccountControlElevator and NavigatorPresentationModel).
    /// </summary>
    internal interface IUserAccountControlElevator
    {
        bool MustElevate { get; }

        void Elevate();
    }
}
