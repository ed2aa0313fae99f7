/*
 * Response to an attach request, bundling a status summary, an InternalLicense and a byte payload.
 * Create splits a Status<InternalLicense> into the summary and the license value and stores the
 * payload beside them; receivers read all three through read-only internal properties.
 */
namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [DataContract(Name = "AttachResponse", Namespace = "http://schemas.ascom.com/NORRIRA/Mediator/Serialization")]
    public sealed class AttachResponse
    {
        [DataMember(Name = "Status", IsRequired = true, Order = 0)]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "stat", Justification = "Used in serialization only.")]
        private StatusSummary stat;

        /// <summary>
        /// Wire name InternalLicense at Order 1 places the license between Status and Data; all
        /// three members are required when deserializing.
        /// </summary>
        [DataMember(Name = "InternalLicense", IsRequired = true, Order = 1)]
        private InternalLicense license;

        [DataMember(Name = "Data", IsRequired = true, Order = 2)]
        private byte[] data;

        internal StatusSummary Status
        {
            get
            {
                return stat;
            }
        }

        internal InternalLicense InternalLicense
        {
            get
            {
                return license;
            }
        }

        internal byte[] Data
        {
            get
            {
                return data;
            }
        }

        internal static AttachResponse Create(Status<InternalLicense> status, byte[] data)
        {
            var response = new AttachResponse();
            response.stat = StatusSummary.Create(status);
            response.license = status.Value;
            // The payload array is kept by reference, exactly as given; it does not come from the
            // status object.
            response.data = data;
            return response;
        }

        internal static AttachResponse Create(Status<InternalLicense> status, byte[] data, int i)
        {
            var response = new AttachResponse();
            response.stat = StatusSummary.Create(status);
            response.license = status.Value;
            response.data = data;
            return response;
        }
    }
}
