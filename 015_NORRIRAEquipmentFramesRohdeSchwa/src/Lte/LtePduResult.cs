namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    #region Using Directives

    using System;
    using NORRIRA.Business;

    #endregion

    /// <summary>
    /// Represents a PDU result, including one single PDU or an accumulated PDU and some parameters describing this result.
    /// </summary>
    [Serializable]
    public class LtePduResult
    {
        #region Private Fields

        /// <summary>
        /// Kept apart from baseStationTransceiverIdentity so the identity first associated with the
        /// result survives when the current one is reassigned through its internal setter.
        /// </summary>
        private int baseStationTransceiverIdentity;
        private int firstBaseStationTransceiverIdentity;
        /// <summary>
        /// Both times are plain int milliseconds, and nothing here checks that the stop time is not
        /// earlier than the start time.
        /// </summary>
        private int startTimeInMilliseconds;
        private int stopTimeInMilliseconds;
        /// <summary>
        /// The class is marked [Serializable], so runtime serialization covers these references as
        /// well. Both stay null until they are assigned.
        /// </summary>
        private LtePduIdentity ltePduIdentity;
        private LtePdu ltePdu;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LtePduResult"/> class.
        /// </summary>
        public LtePduResult()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the base station transceiver identity.
        /// </summary>
        /// <value>
        /// The base station transceiver identity associated with this PDU result.
        /// </value>
        public int BaseStationTransceiverIdentity
        {
            get
            {
                return baseStationTransceiverIdentity;
            }

            // Every setter in this class is internal, so only this assembly fills in a result;
            // callers outside it see read-only values.
            internal set
            {
                baseStationTransceiverIdentity = value;
            }
        }

        /// <summary>
        /// Gets the first base transceiver identity.
        /// </summary>
        /// <value>
        /// The base station transceiver identity originally associated with this PDU result. BaseStationTransceiverIdentity may change if BasestationIdentity for an accumulated PDU only is only partially valid.
        /// </value>
        public int FirstBaseStationTransceiverIdentity
        {
            get
            {
                return firstBaseStationTransceiverIdentity;
            }

            internal set
            {
                firstBaseStationTransceiverIdentity = value;
            }
        }

        /// <summary>
        /// Gets the start time in milliseconds.
        /// </summary>
        /// <value>The start time in milliseconds.</value>
        public int StartTimeInMs
        {
            get
            {
                return startTimeInMilliseconds;
            }

            internal set
            {
                startTimeInMilliseconds = value;
            }
        }

        /// <summary>
        /// Gets the stop time in milliseconds.
        /// </summary>
        /// <value>The stop time in milliseconds.</value>
        public int StopTimeInMs
        {
            get
            {
                return stopTimeInMilliseconds;
            }

            internal set
            {
                stopTimeInMilliseconds = value;
            }
        }

        /// <summary>
        /// Gets the LTE PDU identifier.
        /// </summary>
        /// <value>The LTE PDU identifier.</value>
        public LtePduIdentity LtePduIdentity
        {
            get
            {
                return ltePduIdentity;
            }

            internal set
            {
                ltePduIdentity = value;
            }
        }

        /// <summary>
        /// Gets the LTE PDU.
        /// </summary>
        /// <value>The LTE PDU.</value>
        public LtePdu LtePdu
        {
            get
            {
                return ltePdu;
            }

            internal set
            {
                ltePdu = value;
            }
        }

        #endregion
    }
}
