namespace NORRIRAOptions
{
    /// <summary>
    /// A panel of the options screen. Written from the panels of this part (it stood nowhere): the
    /// host loads every panel's settings when the screen opens, and saves them when it is closed
    /// with OK; a panel that returns false from SaveSettings keeps the screen open.
    /// </summary>
    public interface IOptionsPanel
    {
        /// <summary>
        /// Copies the stored settings into the panel.
        /// </summary>
        void LoadSettings();

        /// <summary>
        /// Stores the panel's settings; false when they are not valid and nothing (or not all) was stored.
        /// </summary>
        bool SaveSettings();

        /// <summary>
        /// Name that identifies the panel in the options screen.
        /// </summary>
        string PanelName { get; }

        /// <summary>
        /// Whether the panel is shown in both the optimizing and the analyzing state.
        /// </summary>
        bool EnabledInAllStates { get; }
    }
}
