/*
 * Groups four per-HARQ-process tallies: a pending CRC failure count, a block-success pause flag,
 * and block success and failure counts. It holds no logic of its own, so every update and reset is
 * done by the code that uses it.
 */
namespace NORRIRA.Refinement.Utility
{
    internal class HarqProcessCounter
    {
        private int pendingCrcFailures;
        private bool blockSuccessesPaused;
        private int numberOfBlockSuccesses;
        private int numberOfBlockFailures;

        public int PendingCrcFailures
        {
            get { return this.pendingCrcFailures; }
            set { this.pendingCrcFailures = value; }
        }
        
        public bool BlockSuccessPaused
        {
            get { return this.blockSuccessesPaused; }
            set { this.blockSuccessesPaused = value; }
        }

        public int NumberOfBlockSuccesses
        {
            get { return this.numberOfBlockSuccesses; }
            set { this.numberOfBlockSuccesses = value; }
        }

        public int NumberOfBlockFailures
        {
            get { return this.numberOfBlockFailures; }
            set { this.numberOfBlockFailures = value; }
        }
    }
}
