namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Represents a progress report of a lengthy asynchronous process.
    /// </summary>
    public class ProgressReport
    {
        /// <summary>
        /// Backing field for <see cref="PercentComplete"/> property.
        /// </summary>
        private int percentComplete;

        /// <summary>
        /// Backing field for <see cref="Completed"/> property.
        /// </summary>
        private int completed;

        /// <summary>
        /// Backing field for <see cref="Total"/> property.
        /// </summary>
        private int numTotal;

        /// <summary>
        /// Backing field for <see cref="ReportType"/> property.
        /// </summary>
        private ProgressReportType reportType;

        /// <summary>
        /// Backing field for <see cref="Message"/> property.
        /// </summary>
        private string message;

        /// <summary>
        /// Constructs a new instance of ProgressReport.
        /// </summary>
        /// <param name="total">The total number of things to complete.</param>
        /// <param name="completed">The total number of things completed.</param>
        /// <param name="message">Any other particular information that we want to share.</param>
        public ProgressReport(int total, int completed, string message)
            : this(ProgressReportType.Percentage)
        {
            Total = total;
            Completed = completed;
            PercentComplete = total > 0 ? (int)((double)completed / (double)total * 100.0) : 0;
            Message = message;
        }

        /// <summary>
        /// Constructs a new instance of ProgressReport.
        /// </summary>
        /// <param name="message">The message to share.</param>
        public ProgressReport(string message)
            : this(ProgressReportType.Message)
        {
            Message = message;
        }

        /// <summary>
        /// Gets the percent complete.
        /// </summary>
        public int PercentComplete
        {
            get { return percentComplete; }
            private set { percentComplete = value; }
        }

        /// <summary>
        /// Gets the total number of things completed within the lengthy process.
        /// </summary>
        public int Completed
        {
            get { return completed; }
            private set
            {
                completed = value;
            }
        }

        /// <summary>
        /// Gets the total number of things that need to complete within the lengthy process.
        /// </summary>
        public int Total
        {
            get { return numTotal; }
            private set { numTotal = value; }
        }

        /// <summary>
        /// Gets a ProgressReportType value indicating what type of progress report this one is.
        /// </summary>
        public ProgressReportType ReportType
        {
            get { return reportType; }
            protected set
            {
                reportType = value;
            }
        }

        /// <summary>
        /// Gets the message of information to share.
        /// </summary>
        public string Message
        {
            get { return message; }
            private set { message = value; }
        }

        protected ProgressReport(ProgressReportType reportType)
        {
            ReportType = reportType;
        }
    }
}
