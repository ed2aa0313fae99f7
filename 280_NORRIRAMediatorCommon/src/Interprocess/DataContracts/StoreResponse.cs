using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    /// <summary>
    /// Represents a store response.
    /// </summary>
    [DataContract(Name = "StoreResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class StoreResponse
    {
        /// <summary>
        /// The required store status.
        /// </summary>
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        private StatusSummary status;

        /// <summary>
        /// The required store result.
        /// </summary>
        [DataMember(Name = "Result", IsRequired = true, Order = 1)]
        private bool result;

        /// <summary>
        /// Gets the store status.
        /// </summary>
        internal StatusSummary Status
        {
            get
            {
                return this.status;
            }
        }

        /// <summary>
        /// Gets the store result.
        /// </summary>
        internal bool Result
        {
            get
            {
                return this.result;
            }
        }

        /// <summary>
        /// Gets an instance of <see cref="StoreResponse"/>.
        /// </summary>
        /// <param name="status">The store status.</param>
        /// <returns>A <see cref="StoreResponse"/> instance.</returns>
        internal static StoreResponse Create(Status<bool> status)
        {
            StoreResponse result = new StoreResponse();

            // The summary and Result come from the same Status<bool>, so both describe one store
            // outcome.
            result.status = StatusSummary.Create<bool>(status);

            // Result repeats status.Value. A null status cannot be used here because Value is read
            // from it.
            result.result = status.Value;
            return result;
        }
    }
}
