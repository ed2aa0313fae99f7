using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.VIA
{
    /// <summary>
    /// The progress text the VIA voice sessions show for a call state (written from their callers; it stood nowhere):
    /// the state's name.
    /// </summary>
    internal static class CallStateDescription
    {
        internal static string ShortDescription(this CallState state)
        {
            return state.ToString();
        }
    }
}
