namespace NORRIRA.Equipment.Rendalor.Messages.Common
{
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;

    /// <summary>
    /// Response of equipment model information from Signalling Tester
    /// </summary>
    [Serializable]
    internal class EquipmentIdResponse : RendalorResponseBase
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="response">Raw data</param>
        internal EquipmentIdResponse(ErrorCode error, string response)
            : base((MessageIdentity)38402, error, response)
        {
            if (string.IsNullOrEmpty(response))
            {
                throw new ArgumentException("string is empty");
            }
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get factory name
        /// </summary>
        internal string Manufacturer
        {
            get { return GetArgument(0); }
        }

        /// <summary>
        ///  Get model name
        /// </summary>
        internal string Model
        {
            get { return GetArgument(1); }
        }

        /// <summary>
        /// Get serial number
        /// </summary>
        internal string SerialNumber
        {
            get { return GetArgument(2); }
        }

        /// <summary>
        /// Get firmware revision
        /// </summary>
        internal string FirmwareLevel
        {
            get { return GetArgument(3); }
        }

        #endregion
    }
}
