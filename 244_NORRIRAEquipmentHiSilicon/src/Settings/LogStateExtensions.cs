/*
 * Maps a LogState to true only when it equals LogState.On.
 */
namespace NORRIRA.Equipment.HiSilicon.Settings
{
    public static class LogStateExtensions
    {
        public static bool Value(this LogState state)
        {
            return state == LogState.On;
        }
    }
}
