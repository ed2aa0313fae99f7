using System.Windows;
using System.Globalization;

namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Swipes from one point to another on Android device screen.
    /// </summary>
    public class SwipeCommand : IAdbInputCommand
    {
        /// <summary>
        /// Start point.
        /// </summary>
        private readonly Point from;

        /// <summary>
        /// End point.
        /// </summary>
        private readonly Point to;

        /// <summary>
        /// Initializes a new instance of the <see cref="SwipeCommand"/> class.
        /// </summary>
        /// <param name="from">
        /// Start point.
        /// </param>
        /// <param name="to">
        /// End point.
        /// </param>
        public SwipeCommand(Point from, Point to)
        {
            this.from = from;
            this.to = to;
        }

        /// <summary>
        /// Executes command by tapping on device.
        /// </summary>
        public System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper)
        {
            var command = string.Format(CultureInfo.InvariantCulture, "input swipe {0} {1} {2} {3}", (int)this.from.X, (int)this.from.Y, (int)this.to.X, (int)this.to.Y);

            return adbHelper.ExecuteCommandAsync(command);
        }
    }
}
