using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    /// <summary>Information about Ftp Download Start Information Element</summary>
    public sealed partial class FtpDownloadStart : NORRIRA.Refinement.InformationElement.Event<FtpDownloadStart, UriAndSessionIdentity>
    {
        /// <Summary>String representation of the information element</Summary>
        public override string ToString()
        {
            // Text comes from the UriAndSessionIdentity value.
            return Value.ToString();
        }

        /// <summary>Gets the source Uri</summary>
        [ExportedProperty]
        public Uri SourceUri
        {
            // May be null, which UriType below allows for.
            get { return Value.Uri; }
        }

        /// <summary>Gets the Uri type</summary>
        [ExportedProperty]
        public UriType UriType
        {
            // A missing Uri reports UriType.None instead of calling GetUriType on null. SourceUri
            // is read twice, both times from Value.
            get { return SourceUri == null ? UriType.None : SourceUri.GetUriType(); }
        }

        /// <summary>Gets the session identity</summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            // Matches the SessionIdentity on the setup-time and not-accessible events.
            get { return Value.SessionIdentity; }
        }

        /// <summary>Gets the fixed duration (if any).</summary>
        [ExportedProperty]
        public Duration FixedDuration
        {
            // Passed through as the value holds it.
            get { return Value.FixedDuration; }
        }

        /// <summary>Gets whether the measurement is a time-based measurement or location-based measurement (false equals location-based measurement).</summary>
        /// <remarks>When the measurement is a time-based measurement, it means that the data captured for this measurement is more strongly related to time than it is to any specific geographic location.</remarks>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get { return Value.IsTimeBasedMeasurement; }
        }

        ///<Summary>Convert InformationElement to a contract that can be sent to external interfaces.</Summary>
        protected override InformationElementContract ToContract()
        {
            // FtpDownloadStartDescriptor reads this back as a ComplexEventContract.
            return Value.Data.ToContract(this);
        }
    }
}
