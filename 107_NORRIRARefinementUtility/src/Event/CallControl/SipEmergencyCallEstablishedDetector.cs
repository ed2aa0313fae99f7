namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// This class defines a SipEmergencyCallEstablishedDetector which is used 
    /// to determine whether an Emergency Call is established or not.
    /// </summary>
    public class SipEmergencyCallEstablishedDetector
    {
        /// <summary>
        /// The CommandSequenceNumber.
        /// </summary>
        private int? commandSequenceNumber;

        /// <summary>
        /// The responseSequenceNumber.
        /// </summary>
        private uint? responseSequenceNumber;

        /// <summary>
        /// SipEmergencyCallEstablishedDetector Constructor.
        /// </summary>
        public SipEmergencyCallEstablishedDetector()
        {
        }

        /// <summary>
        /// Gets or sets the command sequence number.
        /// </summary>
        public int? CommandSequenceNumber
        {
            get { return this.commandSequenceNumber; }
            set { this.commandSequenceNumber = value; }
        }

        /// <summary>
        /// Gets or sets the response sequence number.
        /// </summary>
        private uint? ResponseSequenceNumber
        {
            get { return this.responseSequenceNumber; }
            set { this.responseSequenceNumber = value; }
        }

        /// <summary>
        /// Resets the CommandSequenceNumber and ResponseSequenceNumber.
        /// </summary>
        public void Reset()
        {
            this.ResponseSequenceNumber = null;
            this.CommandSequenceNumber = null;
        }

        /// <summary>
        /// Resets values for the CommandSequenceNumber and sets value for ResponseSequenceNumber.
        /// </summary>
        /// <param name="responseSequenceNumber">To get the ResponseSequenceNumber.</param>
        public void ResetAndSetResponseSequenceNumber(uint responseSequenceNumber)
        {
            this.ResponseSequenceNumber = responseSequenceNumber;
            this.CommandSequenceNumber = null;
        }

        /// <summary>
        /// To determine whether the ResponseSequenceNumber is correct or not.
        /// </summary>
        /// <param name="responseSequenceNumber">To get the ResponseSequenceNumber.</param>
        /// <returns>True or False.</returns>
        public bool IsCorrectResponseSequenceNumber(uint responseSequenceNumber)
        {
            uint? messageResponseSequenceNumber = this.ResponseSequenceNumber;
            if (!messageResponseSequenceNumber.HasValue)
            {
                return false;
            }

            uint? localResponseSequenceNumber = this.ResponseSequenceNumber;
            return localResponseSequenceNumber.Value == responseSequenceNumber;
        }

        /// <summary>
        /// To determine whether the CommandSequenceNumber is correct or not.
        /// </summary>
        /// <param name="commandSequenceNumber">To get the CommandSequenceNumber.</param>
        /// <returns>True or False.</returns>
        public bool IsCorrectCommandSequenceNumber(int commandSequenceNumber)
        {
            int? observedCommandSequenceNumber = this.CommandSequenceNumber;
            if (!observedCommandSequenceNumber.HasValue)
            {
                return false;
            }

            int? localCommandSequenceNumber = this.CommandSequenceNumber;
            return localCommandSequenceNumber.Value == commandSequenceNumber;
        }
    }
}
