using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services.Data
{
    /// <summary>
    /// An Ptt start call service execution summary.
    /// </summary>
    public class PttStartCallExecutionSummary : ServiceExecutionSummary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PttStartCallExecutionSummary"/> class.
        /// </summary>
        public PttStartCallExecutionSummary()
        {
        }

        /// <summary>
        /// Initializes a new instance if the <see cref="PttStartCallExecutionSummary"/>.
        /// </summary>
        /// <param name="result">The underlaying session result.</param>
        /// <exception cref="ArgumentNullException">If result is <c>null</c>.</exception>
        public PttStartCallExecutionSummary(SessionResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("Services.Ping.ConstructorResultParameter");
            }
        }
    }
}
