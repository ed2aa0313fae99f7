namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Triggers home button of mobile device.
    /// </summary>
    public class HomeCommand : IAdbInputCommand
    {
        /// <summary>
        /// Executes command by invoking home button tap in device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            // https://developer.android.com/reference/android/view/KeyEvent#KEYCODE_HOME
            var home = "input keyevent 3";

            return adbHelper.ExecuteCommandAsync(home);
        }
    }
}
