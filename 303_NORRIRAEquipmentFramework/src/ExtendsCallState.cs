namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// The text of a call state that the phone drivers' call executers show as their progress (written from their
    /// callers; it stood nowhere).
    /// </summary>
    public static class ExtendsCallState
    {
        public static string ShortDescription(this CallState value)
        {
            switch (value)
            {
                case CallState.Idle: return "No call";
                case CallState.Active: return "Call connected";
                case CallState.OriginatingCall: return "Dialling";
                case CallState.IncomingCall: return "Incoming call";
                case CallState.Connecting: return "Connecting";
                default: return "Unknown call state";
            }
        }
    }
}
