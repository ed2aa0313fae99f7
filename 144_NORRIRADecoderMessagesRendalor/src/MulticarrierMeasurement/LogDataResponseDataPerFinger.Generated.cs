namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    #region Namespaces

    using System; // Int16
    using System.Collections.Generic; // List<T>
    using System.Collections.ObjectModel; // ReadOnlyCollection<T>
    using NORRIRA.Business; // ReceivedSignalCodePower
    using NORRIRA.Decoder.Framework; // DecoderContext

    #endregion

    /// <summary>
    /// A data structure corresponding to the common measurement data part that is fixed with the number of fingers.
    /// </summary>
    [Serializable]
    public partial class LogDataResponseDataPerFinger
    {
        #region Properties

        /// <summary>
        /// -512 to 511, in chips.
        /// </summary>
        /// <remarks>
        /// Spec. 8.5.1.2.
        /// </remarks>
        public Int16 DelayQuantity {
            get;
            internal set;
        }

        /// <summary>
        /// -115.5 dBm to -25.5 dBm.
        /// 'UmtsRscpInTheSpecifiedFingerLocation' in Rendalor specifications.
        /// </summary>
        /// <remarks>
        /// Spec. 8.5.1.3.
        /// </remarks>
        public ReceivedSignalCodePower RscpInTheSpecifiedFingerLocation {
            get;
            internal set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Set all fields to undefined values (which must be valid, but not make any sense),
        /// such that a new object does not map to any physical entity before
        /// its fields are initialized.
        /// </summary>
        public LogDataResponseDataPerFinger()
        {
        }

        #endregion
    }
}
