namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// This class describes a process result
    /// </summary>
    public class ProcessResult
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the ProcessResult class
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="extendedInfo">
        /// The extended info.
        /// </param>
        public ProcessResult(ProcessResultValue result, string fileName, string message, ProcessResultExtendedInfo extendedInfo = ProcessResultExtendedInfo.None)
        {
            // extendedInfo defaults to None. LogfileConverter sets ErrorAborted only when a
            // background decrypt fails while its cancel event is set. FileName can also be a
            // region file path or "Concatenate" instead of a log file. Result and Message can
            // change after construction; FileName and ExtendedInfo cannot.
            this.Result = result;
            this.FileName = fileName;
            this.Message = message;
            this.ExtendedInfo = extendedInfo;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the result of this process
        /// </summary>
        public ProcessResultValue Result { get; set; }

        /// <summary>
        /// Gets the name of the file that this result belongs to
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets the extended info as an simple enumeration.
        /// </summary>
        public ProcessResultExtendedInfo ExtendedInfo { get; private set; }
        #endregion
    }
}
