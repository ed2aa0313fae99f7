using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Linq;

namespace NORRIRA.InformationElement
{
    /// <summary>Service was not available for FTP Download</summary>
    public sealed partial class FtpDownloadServiceNotAccessible : NORRIRA.Refinement.InformationElement.Event<FtpDownloadServiceNotAccessible, NotReceivedTriggerAndSessionIdentity>
    {
        /// <Summary>String representation of the information element</Summary>
        public override string ToString()
        {
            // The event's text is whatever the wrapped value's ToString produces.
            return Value.ToString();
        }

        /// <summary>Gets the "not received" trigger</summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            // Each exported property reads straight from Value, so the event holds no copy of its
            // own.
            get { return Value.NotReceivedTrigger; }
        }

        /// <summary>Gets the session identity</summary>
        [ExportedProperty]
        public Int32 SessionIdentity
        {
            get { return Value.SessionIdentity; }
        }

        /// <summary>Gets whether the measurement is a time-based measurement or location-based measurement (false equals location-based measurement).</summary>
        /// <remarks>When the measurement is a time-based measurement, it means that the data captured for this measurement is more strongly related to time than it is to any specific geographic location.</remarks>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            // False means the measurement is location-based.
            get { return Value.IsTimeBasedMeasurement; }
        }

        ///<Summary>Convert InformationElement to a contract that can be sent to external interfaces.</Summary>
        protected override InformationElementContract ToContract()
        {
            // The contract is built by the value's data, with this event passed in. The descriptor
            // casts it back to ComplexEventContract, so a round trip needs that type.
            return Value.Data.ToContract(this);
        }
    }

    /// <summary>Provide Information about "Ftp Download Service Not Accessible" </summary>
    [Description(InformationElementIdentity.FtpDownloadServiceNotAccessible)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(
        key: int.MaxValue,
        name: InformationElementName,
        propertyAccessorType: PropertyAccessorType.Message)]
    [MeasurementCategory(MeasurementCategory.User)]
    [MiscCategory(MiscCategory.Information)]
    public sealed partial class FtpDownloadServiceNotAccessibleDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<Byte>
    {
        /// <summary>
        /// The name is a const because attribute arguments such as SinglePropertyAccessor's name
        /// must be compile-time constants.
        /// </summary>
        private const string InformationElementName = "FtpDownloadServiceNotAccessible";
        /// <summary>
        /// Created once at type initialization; every caller shares this one descriptor through
        /// Instance.
        /// </summary>
        private static readonly FtpDownloadServiceNotAccessibleDescriptor OneAndOnlyInstance = new FtpDownloadServiceNotAccessibleDescriptor();

        /// <summary>Gets the one and only instance of this descriptor</summary>
        public static FtpDownloadServiceNotAccessibleDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>Creates a propertybag implementation from a contract</summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not the
            // ComplexEventContract declared in ContractType.
            return new FtpDownloadServiceNotAccessible((ComplexEventContract)contract);
        }
    }
}
