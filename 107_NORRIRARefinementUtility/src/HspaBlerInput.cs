/*
 * Carries one HSPA block-error-rate input sample for a HARQ process, with a primary and a
 * secondary (Sec) value for the new-transmission flag, the CRC status and the block success and
 * failure counts. Four constructors cover progressively more fields, and any field a constructor
 * does not take gets a fixed default. All setters are private, so outside code cannot change an
 * instance once it is constructed.
 */
namespace NORRIRA.Refinement.Utility
{
    public class HspaBlerInput
    {
        /// <summary>
        /// Defaults to 0 unless one of the two constructors taking a transport block number sets
        /// it.
        /// </summary>
        private byte transportBlockNumberBitField;
        /// <summary>
        /// Left at 0 by the parameterless constructor; the other three set it from pid.
        /// </summary>
        private byte harqProcessId;

        private bool isNewTransmission;
        /// <summary>
        /// Every constructor except the six-argument one forces the secondary flag to true and the
        /// secondary CRC status to Dtx.
        /// </summary>
        private bool isNewTransmissionSec;

        private HspaDschStatus crcStatus;
        private HspaDschStatus crcStatusSec;

        /// <summary>
        /// All four counts are set to 0 by every constructor, and with private setters only code
        /// inside this class can change them.
        /// </summary>
        private int numBlockSuccesses;
        private int numBlockSuccessesSec;

        private int numBlockFailures;
        private int numBlockFailuresSec;

        /// <summary>
        /// Produces a sample with no HARQ id or block number (both 0), both streams marked as new
        /// transmissions and both CRC statuses Dtx.
        /// </summary>
        public HspaBlerInput()
        {
            this.IsNewTransmission = true;
            this.IsNewTransmissionSec = true;
            this.CrcStatus = HspaDschStatus.Dtx;
            this.CrcStatusSec = HspaDschStatus.Dtx;
            this.NumBlockFailures = 0;
            this.NumBlockFailuresSec = 0;
            this.NumBlockSuccesses = 0;
            this.NumBlockSuccessesSec = 0;
        }

        /// <summary>
        /// Sets only the primary stream's values; the transport block number stays 0.
        /// </summary>
        public HspaBlerInput(byte pid, bool newTrans, HspaDschStatus crc)
        {
            this.HarqProcessId = pid;
            this.IsNewTransmission = newTrans;
            this.IsNewTransmissionSec = true;
            this.CrcStatus = crc;
            this.CrcStatusSec = HspaDschStatus.Dtx;
            this.NumBlockFailures = 0;
            this.NumBlockFailuresSec = 0;
            this.NumBlockSuccesses = 0;
            this.NumBlockSuccessesSec = 0;
        }

        /// <summary>
        /// Same as the three-argument constructor but also stores the transport block number.
        /// </summary>
        public HspaBlerInput(byte pid, bool newTrans, HspaDschStatus crc, byte transportBlockNumber)
        {
            this.HarqProcessId = pid;
            this.IsNewTransmission = newTrans;
            this.IsNewTransmissionSec = true;
            this.CrcStatus = crc;
            this.CrcStatusSec = HspaDschStatus.Dtx;
            this.TransportBlockNumberBitField = transportBlockNumber;
            this.NumBlockFailures = 0;
            this.NumBlockFailuresSec = 0;
            this.NumBlockSuccesses = 0;
            this.NumBlockSuccessesSec = 0;
        }

        /// <summary>
        /// The only constructor that sets the secondary stream's new-transmission flag and CRC
        /// status from arguments.
        /// </summary>
        public HspaBlerInput(byte pid, bool newTrans, bool newTransSec, HspaDschStatus crc, HspaDschStatus crcSec, byte transportBlockNumber)
        {
            this.HarqProcessId = pid;
            this.IsNewTransmission = newTrans;
            this.IsNewTransmissionSec = newTransSec;
            this.CrcStatus = crc;
            this.CrcStatusSec = crcSec;
            this.TransportBlockNumberBitField = transportBlockNumber;
            this.NumBlockFailures = 0;
            this.NumBlockFailuresSec = 0;
            this.NumBlockSuccesses = 0;
            this.NumBlockSuccessesSec = 0;
        }
        
        public byte TransportBlockNumberBitField
        {
            get { return this.transportBlockNumberBitField; }
            private set { this.transportBlockNumberBitField = value; }
        }

        public byte HarqProcessId
        {
            get { return this.harqProcessId; }
            private set { this.harqProcessId = value; }
        }

        public bool IsNewTransmission
        {
            get { return this.isNewTransmission; }
            private set { this.isNewTransmission = value; }
        }

        public bool IsNewTransmissionSec
        {
            get { return this.isNewTransmissionSec; }
            private set { this.isNewTransmissionSec = value; }
        }

        public HspaDschStatus CrcStatus
        {
            get { return this.crcStatus; }
            private set { this.crcStatus = value; }
        }

        public HspaDschStatus CrcStatusSec
        {
            get { return this.crcStatusSec; }
            private set { this.crcStatusSec = value; }
        }
        
        public int NumBlockSuccesses
        {
            get { return this.numBlockSuccesses; }
            private set { this.numBlockSuccesses = value; }
        }

        public int NumBlockSuccessesSec
        {
            get { return this.numBlockSuccessesSec; }
            private set { this.numBlockSuccessesSec = value; }
        }

        public int NumBlockFailures
        {
            get { return this.numBlockFailures; }
            private set { this.numBlockFailures = value; }
        }

        public int NumBlockFailuresSec
        {
            get { return this.numBlockFailuresSec; }
            private set { this.numBlockFailuresSec = value; }
        }
    }
}
