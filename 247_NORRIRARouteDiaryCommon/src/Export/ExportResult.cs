namespace NORRIRA.RouteDiary.Common.Export
{
    /// <summary>
    /// Represents the result of an export process.
    /// </summary>
    public class ExportResult
    {
        private bool isSuccess;
        private string error;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportResult"/> type.
        /// </summary>
        /// <param name="isSuccess">
        /// A boolean value indicating whether export was successful or not.
        /// </param>
        /// <param name="error">
        /// An error description, if the export failed.
        /// </param>
        public ExportResult(bool isSuccess, string error)
        {
            this.IsSuccess = isSuccess;
            this.Error = error;
        }

        /// <summary>
        /// Gets a boolean value indicating whether export was successful or not.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return this.isSuccess;
            }

            private set
            {
                this.isSuccess = value;
            }
        }

        /// <summary>
        /// Gets the error description in case of none success.
        /// </summary>
        public string Error
        {
            get
            {
                return this.error;
            }

            private set
            {
                this.error = value;
            }
        }
    }
}
