namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Triggers power button of mobile device.
    /// </summary>
    public class PowerCommand : IAdbInputCommand
    {
        /// <summary>
        /// Executes command by invoking power button in device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            // https://developer.android.com/reference/android/view/KeyEvent#KEYCODE_POWER
            var power = "input keyevent 26";

            return adbHelper.ExecuteCommandAsync(power);
        }
    }
}
