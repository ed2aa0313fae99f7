namespace NORRIRA.Services
{
    /// <summary>
    /// Class containing the results of the NetworkBandwidthParameters validation.
    /// </summary>
    public class NetworkBandwidthValidationResult
    {
        /// <summary>
        /// Initializes a new instance of the NetworkBandwidthValidationResult class.
        /// </summary>
        public NetworkBandwidthValidationResult()
        {
            IsValid = true;
            ErrorDescription = string.Empty;
        }

        private bool isValid;

        /// <summary>
        /// Gets or sets a boolean indicating whether the validated parameters are valid or not.
        /// </summary>
        public bool IsValid
        {
            get { return this.isValid; }
            set { this.isValid = value; }
        }

        private string errorDescription;

        /// <summary>
        /// Gets or sets the error description - provides information about why the validation failed.
        /// Null/Empty when the validation result is true.
        /// </summary>
        public string ErrorDescription
        {
            get { return this.errorDescription; }
            set { this.errorDescription = value; }
        }
    }
}
