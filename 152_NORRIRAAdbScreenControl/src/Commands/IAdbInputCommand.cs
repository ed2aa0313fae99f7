namespace NORRIRA.AdbScreenControl.Commands
{
    /// <summary>
    /// Input command that can be executed on an Android device.
    /// </summary>
    public interface IAdbInputCommand
    {
        /// <summary>
        /// Executes the command on the device.
        /// </summary>
        System.Threading.Tasks.Task ExecuteAsync(AdbHelper adbHelper);
    }
}
