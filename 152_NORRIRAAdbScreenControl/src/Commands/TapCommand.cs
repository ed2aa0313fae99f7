using System.Windows;
using System.Globalization;

namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Taps a specific point on Android device screen.
    /// </summary>
    public class TapCommand : IAdbInputCommand
    {
        /// <summary>
        /// Specific point of Android device screen.
        /// </summary>
        private readonly Point point;

        /// <summary>
        /// Initializes a new instance of the <see cref="TapCommand"/> class.
        /// </summary>
        /// <param name="point">
        /// Specific point of Android device screen.
        /// </param>
        public TapCommand(Point point)
        {
            this.point = point;
        }

        /// <summary>
        /// Executes command by tapping on device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            var command = string.Format(CultureInfo.InvariantCulture, "input tap {0} {1}", (int)this.point.X, (int)this.point.Y);

            return adbHelper.ExecuteCommandAsync(command);
        }
    }
}
