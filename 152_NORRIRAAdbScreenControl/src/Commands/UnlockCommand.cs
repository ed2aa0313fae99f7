namespace NORRIRA.AdbScreenControl.Commands
{
    using System.Threading.Tasks;
    using System.Windows;

    /// <summary>
    /// Command class for Unlocking the screen
    /// </summary>
    public class UnlockCommand : IAdbInputCommand
    {
        /// <summary>
        /// <see cref="IAdbInputCommand.ExecuteAsync"/>
        /// </summary>
        public async Task ExecuteAsync(AdbHelper adbHelper)
        {
            var power = new PowerCommand();
            var swipe = new SwipeCommand(new Point(700, 700), new Point(200, 700));

            await power.ExecuteAsync(adbHelper);
            await swipe.ExecuteAsync(adbHelper);
        }
    }
}
