/*
 * Declares the HTTP POST start and end events and their descriptors. Each descriptor is held as
 * one static object reached through Instance; the start descriptor derives from
 * EventDescriptor<NotApplicable>, while the end descriptor derives from ServiceEndDescriptor. The
 * events keep no state of their own: every exported property and ToString read through to Value, a
 * UriAndSessionIdentity for the start and a FileSizeAndSessionIdentity for the end. Both carry
 * SessionIdentity, FixedDuration and IsTimeBasedMeasurement, while only the end carries
 * ServiceStatus and FileSize.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    [SinglePropertyAccessor( int.MaxValue, "HttpPostStart", PropertyAccessorType.All )]
    [Description( InformationElementIdentity.HttpPostStart )]
    [MeasurementCategory( DataModel.MeasurementCategory.Layer7 )]
    [MiscCategory( Domain.Refinement.MiscCategory.KpiRaw )]
    public sealed partial class HttpPostStartDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "HttpPostStart";

        /// <summary>
        /// Built once by the static initializer; Instance returns this same object on every call.
        /// </summary>
        private static readonly HttpPostStartDescriptor OneAndOnlyInstance =
                new HttpPostStartDescriptor();

        public static HttpPostStartDescriptor Instance
        {
            get
            {
                return HttpPostStartDescriptor.OneAndOnlyInstance;
            }
        }
    }

    [Description( InformationElementIdentity.HttpPostEnd )]
    [MeasurementCategory( DataModel.MeasurementCategory.Layer7 )]
    [MiscCategory( Domain.Refinement.MiscCategory.KpiRaw )]
    public sealed partial class HttpPostEndDescriptor : ServiceEndDescriptor
    {
        private static readonly HttpPostEndDescriptor OneAndOnlyInstance =
                new HttpPostEndDescriptor();

        /// <summary>
        /// The new modifier marks this static property as hiding an inherited member of the same
        /// name, so HttpPostEndDescriptor.Instance yields this class's own singleton rather than
        /// what the base class exposes.
        /// </summary>
        public static new HttpPostEndDescriptor Instance
        {
            get
            {
                return HttpPostEndDescriptor.OneAndOnlyInstance;
            }
        }
    }

    public sealed partial class HttpPostEnd : Event<HttpPostEnd, FileSizeAndSessionIdentity>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// The service outcome lives only on the end event; the start event has no status to read.
        /// </summary>
        [ExportedProperty]
        public ServiceStatus ServiceStatus
        {
            get
            {
                return this.Value.ServiceStatus;
            }
        }

        /// <summary>
        /// The transferred size comes from the end value, so it is available only once the end
        /// event exists.
        /// </summary>
        [ExportedProperty]
        public FileSize FileSize
        {
            get
            {
                return this.Value.FileSize;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Read from the end value; the start event exposes a property of the same name taken from
        /// its own value, so the two can differ.
        /// </summary>
        [ExportedProperty]
        public Duration FixedDuration
        {
            get
            {
                return this.Value.FixedDuration;
            }
        }

        /// <summary>
        /// Specifies if this information element is time or event-based.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }
    }

    public sealed partial class HttpPostStart : Event<HttpPostStart, UriAndSessionIdentity>
    {
        /// <summary>
        /// Exposes the value's Uri under the name TargetUri on the event's public surface.
        /// </summary>
        [ExportedProperty]
        public Uri TargetUri
        {
            get
            {
                return this.Value.Uri;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        [ExportedProperty]
        public Duration FixedDuration
        {
            get
            {
                return this.Value.FixedDuration;
            }
        }

        /// <summary>
        /// Specifies if this information element is time or event-based.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }

        /// <summary>
        /// The text form is exactly the UriAndSessionIdentity's, with nothing added by the event.
        /// </summary>
        public override string ToString()
        {
            return this.Value.ToString();
        }
    }
}
