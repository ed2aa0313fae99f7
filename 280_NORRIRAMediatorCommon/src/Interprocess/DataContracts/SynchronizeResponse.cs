using System;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    /// <summary>
    /// Represents a synchronize response.
    /// </summary>
    [DataContract(Name = "SynchronizeResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public class SynchronizeResponse
    {
        /// <summary>
        /// The mandatory store status.
        /// </summary>
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;

        /// <summary>
        /// The mandatory synchronization result.
        /// </summary>
        [DataMember(Name = "Result", IsRequired = true, Order = 1)]
        private bool result;

        /// <summary>
        /// The mandatory backend synchronization time.
        /// </summary>
        [DataMember(Name = "LastBackendSynchronization", IsRequired = true, Order = 2)]
        private DateTime lastBackendSynchronization;

        /// <summary>
        /// Gets an instance of <see cref="SynchronizeResponse"/>.
        /// </summary>
        /// <param name="status">The <see cref="Status{T}"/> containing the synchronization result.</param>
        /// <returns>A <see cref="SynchronizeResponse"/> instance.</returns>
        internal static SynchronizeResponse Create(Status<Tuple<bool, DateTime>> status)
        {
            // Unpacks Status<Tuple<bool, DateTime>> into the summary plus two flat members. For
            // example, Value (true, t) gives Result true and LastBackendSynchronization t.
            SynchronizeResponse response = new SynchronizeResponse();
            response.status = StatusSummary.Create(status);
            // Item1 is the synchronization result. If Value is null, this line throws.
            response.result = status.Value.Item1;

            // Item2 is the last backend synchronization time, copied as is.
            response.lastBackendSynchronization = status.Value.Item2;
            return response;
        }

        /// <summary>
        /// Gets the store status.
        /// </summary>
        internal StatusSummary Status => this.status;

        /// <summary>
        /// Gets the synchronization result.
        /// </summary>
        internal bool Result => this.result;

        /// <summary>
        /// Gets the backend synchronization time.
        /// </summary>
        internal DateTime LastBackendSynchronization => this.lastBackendSynchronization;
    }
}
