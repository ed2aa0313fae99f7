/*
 * Response listing features together with a status summary. Create snapshots the status's feature
 * sequence into an array for serialization, and the Features property hands that array back as a
 * sequence.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract(Name = "CollectResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class CollectResponse
    {
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "stat", Justification = "Used in serialization only.")]
        private StatusSummary stat;

        /// <summary>
        /// Required at Order 1, after Status; the array is filled once by Create.
        /// </summary>
        [DataMember(Name = "Features", IsRequired = true, Order = 1)]
        private Feature[] features;

        internal StatusSummary Status
        {
            get
            {
                return stat;
            }
        }

        internal IEnumerable<Feature> Features
        {
            get
            {
                return features;
            }
        }

        internal static CollectResponse Create(Status<IEnumerable<Feature>> status)
        {
            var response = new CollectResponse();
            response.stat = StatusSummary.Create(status);
            // ToArray runs the sequence once and copies its items, so later changes to the source,
            // or a lazy query, no longer affect the message; a null Value makes ToArray throw
            // ArgumentNullException.
            response.features = status.Value.ToArray();
            return response;
        }

        internal static CollectResponse Create(Status<IEnumerable<Feature>> status, int i)
        {
            var response = new CollectResponse();
            response.stat = StatusSummary.Create(status);
            response.features = status.Value.ToArray();
            return response;
        }
    }
}
