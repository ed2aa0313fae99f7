namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Triggers menu button of mobile device.
    /// </summary>
    public class MenuCommand : IAdbInputCommand
    {
        /// <summary>
        /// Executes command by invoking menu button tap in device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            // https://developer.android.com/reference/android/view/KeyEvent#KEYCODE_MENU
            var menu = "input keyevent 82";

            return adbHelper.ExecuteCommandAsync(menu);
        }
    }
}
