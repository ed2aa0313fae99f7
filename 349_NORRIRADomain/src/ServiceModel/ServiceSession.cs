using System;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// This class implements base session management for service sessions.
    /// </summary>
    public abstract class ServiceSession : Session<ServiceExecutionSummary>
    {

        /// <summary>
        /// Protected constructor used by sub class to initialize session base class.
        /// </summary>
        /// <param name="function">A function to be executed.</param>
        /// <param name="tokenSource">A cancellation token source to control asynchronous aspects.</param>
        /// <param name="state">An optional context object to be passed to the function.</param>
        /// <param name="creationOptions">Task creation options controlling asynchronous task behavior.</param>
        protected ServiceSession(Func<object, ServiceExecutionSummary> function, CancellationTokenSource tokenSource, object state = null, TaskCreationOptions creationOptions = TaskCreationOptions.None)
            : base(function, tokenSource, state, creationOptions)
        {
        }


        public ServiceExecutionSummary FailureResult
        {
            get
            {
                return failureResult;
            }

            protected set
            {
                failureResult = value;
            }
        }
        private ServiceExecutionSummary failureResult;
    }
}
