namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Triggers volume up button in mobile device
    /// </summary>
    public class VolumeUpCommand : IAdbInputCommand
    {
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            return adbHelper.ExecuteCommandAsync("input keyevent KEYCODE_VOLUME_UP");
        }
    }
}
