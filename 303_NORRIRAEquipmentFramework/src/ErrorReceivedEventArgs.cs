namespace NORRIRA.Equipment.Framework {
    /// <summary>
    /// Tells a port layer's listeners that the port failed (a write error, a port closed under a read).
    /// </summary>
    public class ErrorReceivedEventArgs : System.EventArgs {
        public static ErrorReceivedEventArgs Create() {
            return new ErrorReceivedEventArgs();
        }

        internal ErrorReceivedEventArgs() {
        }
    }
}
