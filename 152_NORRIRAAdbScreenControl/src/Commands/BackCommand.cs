namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Triggers back button of mobile device.
    /// </summary>
    public class BackCommand : IAdbInputCommand
    {
        /// <summary>
        /// Executes command by invoking back button tap in device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            // https://developer.android.com/reference/android/view/KeyEvent#KEYCODE_BACK
            var back = "input keyevent 4";

            return adbHelper.ExecuteCommandAsync(back);
        }
    }
}
