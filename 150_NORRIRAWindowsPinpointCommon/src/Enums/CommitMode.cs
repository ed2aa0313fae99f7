namespace NORRIRA.Windows.Pinpoint.Common.Enums
{
    /// <summary>
    /// User setting to determine whether to add waypoints based on the crosshair position
    /// or the mouse cursor position
    /// </summary>
    public enum CommitMode
    {
        Crosshair, MouseClick,

        // The name the menu (149) uses.
        Mouse = MouseClick
    };
}
