using System.Threading.Tasks;

namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Idle command 
    /// </summary>
    public class IdleCommand : IAdbInputCommand
    {
        /// <summary>
        /// Milliseconds
        /// </summary>
        private readonly int delayMs;

        /// <summary>
        /// Constructor
        /// </summary>
        public IdleCommand(int milliseconds)
        {
            this.delayMs = milliseconds;
        }

        /// <summary>
        /// <see cref="IAdbInputCommand.ExecuteAsync(AdbHelper)"/>
        /// </summary>
        public Task ExecuteAsync(AdbHelper adbHelper)
        {
            return Task.Delay(this.delayMs);
        }
    }
}
