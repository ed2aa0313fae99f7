/*
 * Each call returns a new AdbProcess that holds its own Process until it is disposed.
 */
namespace NORRIRA.Equipment.ADB
{
    public class AdbProcessFactory : IAdbProcessFactory
    {
        public IAdbProcess CreateAdbProcess()
        {
            return new AdbProcess();
        }
    }
}
