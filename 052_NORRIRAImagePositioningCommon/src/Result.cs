namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// Represents a method/call result.
    /// </summary>
    public class Result
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Result"/> class.
        /// </summary>
        /// <param name="success">
        /// The success.
        /// </param>
        /// <param name="errorInformation">
        /// The error information.
        /// </param>
        /// <param name="additionalInformation">
        /// Additional information about the call result.
        /// </param>
        public Result(bool success, string errorInformation, string additionalInformation)
        {
            this.Success = success;
            this.ErrorInformation = errorInformation;
            this.AdditionalInformation = additionalInformation;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether the call was a success or not.
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// Gets the error information.
        /// </summary>
        public string ErrorInformation { get; private set; }

        /// <summary>
        /// Gets additional information about the call.
        /// </summary>
        public string AdditionalInformation { get; private set; }

        #endregion
    }
}
