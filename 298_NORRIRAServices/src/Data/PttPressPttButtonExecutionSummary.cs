using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services.Data
{
    /// <summary>
    /// Represents the execution summary information of a service.
    /// </summary>  
    public class PttPressPttButtonExecutionSummary : ServiceExecutionSummary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PttPressPttButtonExecutionSummary"/> class.
        /// </summary>
        public PttPressPttButtonExecutionSummary()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PttPressPttButtonExecutionSummary"/> class using a given <see cref="SessionResult"/> object.
        /// </summary>
        /// <param name="result">An <see cref="SessionResult"/> object that is specified to initialize the service summary.</param>
        /// <exception cref="ArgumentNullException"><paramref name="result"/> is null.</exception>
        public PttPressPttButtonExecutionSummary(SessionResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");  
            }
        }
    }
}
