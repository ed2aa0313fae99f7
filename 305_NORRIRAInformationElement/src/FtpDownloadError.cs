/*
 * Holds the FtpDownloadError event, which wraps an ErrorCauseAndSessionIdentity value, together
 * with its descriptor in one file. The event's exported getters read through to Value on each
 * access. Unlike the FtpDownloadEnd pair, neither class here overrides ToContract or FromContract,
 * so contract conversion is whatever the base classes provide. The descriptor also carries no
 * ContractType attribute.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

namespace NORRIRA.InformationElement
{
    public sealed partial class FtpDownloadError
        : Event<FtpDownloadError, ErrorCauseAndSessionIdentity>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public NORRIRA.Business.ErrorCause ErrorCause
        {
            get { return Value.ErrorCause; }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }

        /// <summary>
        /// FixedDuration, IsTimeBasedMeasurement and SessionIdentity are the same fields that
        /// FtpDownloadEnd exposes, read here from the error payload instead.
        /// </summary>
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
    }


    [Description((InformationElementIdentity)114755)]
    [SinglePropertyAccessor(
      int.MaxValue,
      "FtpDownloadError",
      PropertyAccessorType.Undefined
      )]
    [MeasurementCategory(MeasurementCategory.Ip)]
    [MiscCategory(MiscCategory.Hidden)]
    public sealed partial class FtpDownloadErrorDescriptor
        : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Same text as the SinglePropertyAccessor label on this descriptor.
        /// </summary>
        const string InformationElementName = "FtpDownloadError";

        /// <summary>
        /// Created once by the static constructor before Instance is first read, so every caller
        /// shares this one descriptor.
        /// </summary>
        static readonly FtpDownloadErrorDescriptor
               OneAndOnlyInstance;

        public static FtpDownloadErrorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static FtpDownloadErrorDescriptor()
        {
            OneAndOnlyInstance = new FtpDownloadErrorDescriptor();
        }
    }
}
