using System;
using NORRIRA.Business;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class represents the execution of a Protocol Test service call that implement email reception. 
    /// </summary>
    /// <seealso cref="DataServiceExecutionSummaryBase"/>
    [Serializable]
    public class EmailReceiveExecutionSummary : DataServiceExecutionSummaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailReceiveExecutionSummary"/> class.
        /// </summary>
        /// <param name="result">A reference to a class containing the execution result.</param>
        public EmailReceiveExecutionSummary(EmailReceiveSessionResult result)
            : base(result)
        { }
    }
}
