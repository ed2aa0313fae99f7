/*
 * Gives a display name for a RAS state: resource text for value 24, otherwise the enum name.
 */
namespace NORRIRA.Equipment.Data
{
    using DotRas;

    internal static class RasConnectionStateExtensions
    {
        public static string Name(this RasConnectionState state)
        {
            return System.Convert.ToInt32(state) == 24 ? Properties.Resources.RasConnectionStatePaused : state.ToString();
        }
    }

}
