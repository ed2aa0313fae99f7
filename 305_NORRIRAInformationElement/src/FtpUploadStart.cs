/*
 * Event marking the start of an FTP upload, wrapping a URI plus session identity value; its
 * exported properties read from that value, and UriType is derived from the target URI.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpUploadStart : Event<FtpUploadStart, UriAndSessionIdentity>
    {
        [ExportedProperty]
        public System.Uri TargetUri
        {
            get { return base.Value.Uri; }
        }

        [ExportedProperty]
        public UriType UriType
        {
            // A missing URI is reported as HostListFile instead of being classified; otherwise
            // GetUriType decides. For example, a start event whose value has no Uri yields
            // UriType.HostListFile without calling GetUriType.
            get { return (TargetUri == null) ? NORRIRA.Business.UriType.HostListFile : TargetUri.GetUriType(); }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return base.Value.SessionIdentity; }
        }

        [ExportedProperty]
        public Duration FixedDuration
        {
            get { return base.Value.FixedDuration; }
        }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return base.Value.IsTimeBasedMeasurement; }
        }

        public override string ToString()
        {
            return base.Value.ToString();
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Contract creation is delegated to the value's data, which is given this event.
            return base.Value.Data.ToContract(this);
        }
    }
}
