namespace NORRIRA.Equipment.Rendalor.Messages.Common
{
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;

    /// <summary>
    /// Response of equipment and instrument information from Signalling Tester
    /// </summary>
    [Serializable]
    internal class MeasurementIdResponse : RendalorResponseBase
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="response">Raw data</param>
        internal MeasurementIdResponse(ErrorCode error, string response)
            : base((MessageIdentity)38466, error, response)
        {
            if (string.IsNullOrEmpty(response))
            {
                throw new ArgumentException("string is empty");
            }
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get unit name
        /// </summary>
        internal string UnitName
        {
            get { return GetArgument(0); }
        }

        /// <summary>
        /// Get serial number
        /// </summary>
        internal string SerialNumber
        {
            get { return GetArgument(1); }
        }

        /// <summary>
        /// Get firmware revision
        /// </summary>
        internal string FirmwareLevel
        {
            get { return GetArgument(2); }
        }

        #endregion
    }
}
