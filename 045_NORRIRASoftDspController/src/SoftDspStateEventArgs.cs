/*
 * Carries one SoftDspState value to event handlers; the constructor fixes it, and State only reads
 * it back.
 */
namespace NORRIRA.SoftDspController {
    public class SoftDspStateEventArgs : System.EventArgs {

        public SoftDspStateEventArgs(SoftDspState state) {
            this.State = state;
        }

        private SoftDspState m_State;
        /// <summary>
        /// State
        /// </summary>
        public SoftDspState State {
            get { return m_State; }
            private set { m_State = value; }
        }
    }
}
