using System;
using NORRIRA.Business;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class represents the execution of a Protocol Test service call that implement email sending. 
    /// </summary>
    [Serializable]
    public class EmailSendExecutionSummary : DataServiceExecutionSummaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSendExecutionSummary"/> class.
        /// </summary>
        public EmailSendExecutionSummary()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSendExecutionSummary"/> class.
        /// </summary>
        /// <param name="result">A reference to a class containing the execution result.</param>
        public EmailSendExecutionSummary(EmailSendSessionResult result)
            : base(result)
        { }
    }
}
