/*
 * Wraps a FileSizeAndSessionIdentity value as an event and exposes its fields through exported
 * properties. Each getter reads straight through to Value on every access, so nothing is cached
 * here. ToString and ToContract also defer to the wrapped value.
 */
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpDownloadEnd
        : Event<FtpDownloadEnd, FileSizeAndSessionIdentity>
    {
        public override string ToString()
        {
            return Value.ToString();
        }


        [ExportedProperty]
        public ServiceStatus ServiceStatus
        {
            get { return Value.ServiceStatus; }
        }

        [ExportedProperty]
        public NORRIRA.Business.FileSize FileSize
        {
            get { return Value.FileSize; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }

        [ExportedProperty]
        public NORRIRA.Business.Duration FixedDuration
        {
            get { return Value.FixedDuration; }
        }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return Value.IsTimeBasedMeasurement; }
        }

        /// <summary>
        /// Serialization is handed to the payload's Data object, which receives this event as its
        /// argument. FtpDownloadEndDescriptor.FromContract does the reverse step, starting from a
        /// ComplexEventContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
