namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Submits text with keyboard of Android device.
    /// </summary>
    public class SendTextCommand : IAdbInputCommand
    {
        /// <summary>
        /// Submits this text on Android device.
        /// </summary>
        private readonly string text;

        /// <summary>
        /// Initializes a new instance of the <see cref="SendTextCommand"/> class.
        /// </summary>
        /// <param name="text">
        /// Submits this text on Android device.
        /// </param>
        public SendTextCommand(string text)
        {
            this.text = text.Replace(" ", "%s"); // ADB treats %s as space
        }

        /// <summary>
        /// Executes command by submitting text on Android device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            // Quote the text so the device shell does not interpret it.
            var quoted = "'" + this.text.Replace("'", "'\\''") + "'";

            return adbHelper.ExecuteCommandAsync(string.Format(System.Globalization.CultureInfo.InvariantCulture, "input text {0}", quoted));
        }
    }
}
