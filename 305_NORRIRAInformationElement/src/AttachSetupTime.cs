/*
 * Defines the attach-setup-time event and three available-bandwidth measurement events (start with
 * a server list, stop with no payload, error with a text), plus a comparable entity that pairs a
 * data service type, a session number and a received time. Each event type has a descriptor
 * reached through a static Instance that a static constructor creates once. Each bandwidth event
 * has an abstract composer whose protected Create method stamps the event with the given time and
 * the composer's ProviderInstanceIdentity and then passes it to Send. The entity can be built from
 * its three fields or from a ComplexEventContract, and its Data property writes the same three
 * keys back, so the two form a round trip.
 */
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;
using System.Globalization;

using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mobile has attached to the network and is ready to receive messages from the network.
    /// </summary>
    public sealed partial class AttachSetupTime : Refinement.InformationElement.Event<AttachSetupTime, Business.Duration>
    {
        #region Overridden methods

        public override string ToString()
        {
            // The text is always in milliseconds, whatever the Duration was built from, with the
            // unit's name after one space; the 1 is passed to Duration's own formatter.
            return base.Value.ToString(Unit.MilliSecond, 1) + " " + Unit.MilliSecond.Name();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the attach setup time.
        /// </summary>
        [ExportedProperty()]
        public Duration SetupTime
        {
            // Returns the same Duration as Value, under a name that carries the ExportedProperty
            // attribute.
            get { return this.Value; }
        }

        #endregion
    }

    /// <summary>
    /// Describes the attributes of the <see cref="AttachSetupTime"/> class.
    /// </summary>
    [Description(InformationElementIdentity.AttachSetupTimeIE)]
    [MeasurementCategory(MeasurementCategory.RcuMeasurements)]
    [MiscCategory(MiscCategory.Uncategorized)]
    [SinglePropertyAccessor(PropertyAccessorType.ExportedProperty, "AttachSetupTime")]
    public sealed partial class AttachSetupTimeDescriptor : EventDescriptor<NotApplicable>
    {
        #region Constant declarations

        private const string InformationElementName = "AttachSetupTime";

        #endregion

        #region Public static properties

        /// <summary>
        /// Returns the single descriptor built by the static constructor, so repeated reads give
        /// the same object.
        /// </summary>
        public static AttachSetupTimeDescriptor Instance { get { return oneAndOnlyInstance; } }

        #endregion

        #region Private static members

        private static readonly AttachSetupTimeDescriptor oneAndOnlyInstance;

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so the field is set before
        /// any caller can see it.
        /// </summary>
        static AttachSetupTimeDescriptor()
        {
            oneAndOnlyInstance = new AttachSetupTimeDescriptor();
        }

        #endregion        
    }

    public sealed partial class AvailableBandwidthMeasurementsError : Refinement.InformationElement.Event<AvailableBandwidthMeasurementsError, string>
    {
        #region Overridden methods

        public override string ToString()
        {
            // For a string value this returns the same text; a null Value makes the call throw
            // NullReferenceException.
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }

    /// <summary>
    /// Derived composers report bandwidth-measurement errors through Create, and the attribute ties
    /// this class to the error identity.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsErrorIE)]
    public abstract class AvailableBandwidthMeasurementsErrorComposer : Refinement.Composer.Composer
    {        
        #region Protected methods

        protected void Create(UtcTime utcTime, string value)
        {
            // The event gets the given time, this composer's provider identity and the error text,
            // in that constructor order.
            this.Send(new AvailableBandwidthMeasurementsError(utcTime, this.ProviderInstanceIdentity, value));
        }
        #endregion
    }

    /// <summary>
    /// Contains static information about the <see cref="AvailableBandwidthMeasurementsError"/> 
    /// information element type.
    /// </summary>
    [Group(GroupCategory.Uncategorized)]
    [MeasurementCategory(MeasurementCategory.RcuMeasurements)]
    [MiscCategory(MiscCategory.Uncategorized)]
    [SinglePropertyAccessor(PropertyAccessorType.ExportedProperty)]
    [Description(InformationElementIdentity.AvailableBandwidthMeasurementsErrorIE)]
    public sealed partial class AvailableBandwidthMeasurementsErrorDescriptor : EventDescriptor<NotApplicable>
    {
        #region Public static properties

        public static AvailableBandwidthMeasurementsErrorDescriptor Instance { get { return oneAndOnlyInstance; } }

        #endregion

        #region Private static members

        private static readonly AvailableBandwidthMeasurementsErrorDescriptor oneAndOnlyInstance;

        /// <summary>
        /// Same single-instance pattern as the attach-setup-time descriptor: the static constructor
        /// builds the object once, and Instance returns it.
        /// </summary>
        static AvailableBandwidthMeasurementsErrorDescriptor()
        {
            oneAndOnlyInstance = new AvailableBandwidthMeasurementsErrorDescriptor();
        }

        #endregion
    }

    public sealed partial class AvailableBandwidthMeasurementsStart : Refinement.InformationElement.Event<AvailableBandwidthMeasurementsStart, System.Collections.ObjectModel.ReadOnlyCollection<AvailableBandwidthMeasurementServer>>
    {
        #region Public properties

        /// <summary>
        /// Gets servers.
        /// </summary>
        [ExportedProperty]
        public System.Collections.ObjectModel.ReadOnlyCollection<AvailableBandwidthMeasurementServer> Servers
        {
            // Same collection as Value, exposed under an exported name.
            get { return this.Value; }
        }

        #endregion

        #region Overridden methods

        public override string ToString()
        {
            // Joins the servers' own ToString text with a line break between entries: three
            // servers give three lines with no trailing break, and an empty collection gives an
            // empty string.
            StringBuilder sb = new StringBuilder();
            bool isFirst = true;

            foreach (var server in this.Value)
            {
                // The flag skips the separator before the first server only, so every later server
                // is preceded by Environment.NewLine.
                if (isFirst)
                {
                    isFirst = false;
                }
                else
                {
                    sb.AppendLine();
                }

                // StringBuilder.Append(object) writes the server's ToString text; a null entry
                // appends nothing but still gets a separator if it is not first.
                sb.Append(server);
            }

            return sb.ToString();
        }

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsStartIE)]
    public abstract class AvailableBandwidthMeasurementsStartComposer : Refinement.Composer.Composer
    {

        #region Protected methods

        /// <summary>
        /// Accepts any sequence of servers and hands it to the event constructor, whose Value is
        /// exposed as a ReadOnlyCollection.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<AvailableBandwidthMeasurementServer> value)
        {
            this.Send(new AvailableBandwidthMeasurementsStart(utcTime, this.ProviderInstanceIdentity, value));
        }
        #endregion
    }

    [Group(GroupCategory.Uncategorized)]
    [MeasurementCategory(MeasurementCategory.RcuMeasurements)]
    [MiscCategory(MiscCategory.Uncategorized)]
    [SinglePropertyAccessor(PropertyAccessorType.ExportedProperty)]
    [Description(InformationElementIdentity.AvailableBandwidthMeasurementsStartIE)]
    public sealed partial class AvailableBandwidthMeasurementsStartDescriptor : EventDescriptor<NotApplicable>
    {
        #region Public static properties

        public static AvailableBandwidthMeasurementsStartDescriptor Instance { get { return oneAndOnlyInstance; } }

        #endregion

        #region Private static members

        private static readonly AvailableBandwidthMeasurementsStartDescriptor oneAndOnlyInstance;

        static AvailableBandwidthMeasurementsStartDescriptor()
        {
            oneAndOnlyInstance = new AvailableBandwidthMeasurementsStartDescriptor();
        }

        #endregion

    }

    public sealed partial class AvailableBandwidthMeasurementsStop : Refinement.InformationElement.Event<AvailableBandwidthMeasurementsStop, Refinement.InformationElement.NotApplicable>
    {
        #region Overridden methods

        public override string ToString()
        {
            // The stop event has no payload (its value type is NotApplicable), so its text is
            // empty.
            return string.Empty;
        }

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.AvailableBandwidthMeasurementsStopIE)]
    public abstract class AvailableBandwidthMeasurementsStopComposer : Refinement.Composer.Composer
    {

        #region Protected methods

        protected void Create(UtcTime utcTime)
        {
            // Only the time and the provider identity are passed, since the event carries no
            // value.
            this.Send(new AvailableBandwidthMeasurementsStop(utcTime, this.ProviderInstanceIdentity));
        }
        #endregion
    }

    [Group(GroupCategory.Uncategorized)]
    [MeasurementCategory(MeasurementCategory.RcuMeasurements)]
    [MiscCategory(MiscCategory.Uncategorized)]
    [SinglePropertyAccessor(PropertyAccessorType.ExportedProperty)]
    [Description(InformationElementIdentity.AvailableBandwidthMeasurementsStopIE)]
    public sealed partial class AvailableBandwidthMeasurementsStopDescriptor : EventDescriptor<NotApplicable>
    {
        #region Public static properties

        public static AvailableBandwidthMeasurementsStopDescriptor Instance { get { return oneAndOnlyInstance; } }

        #endregion

        #region Private static members

        private static readonly AvailableBandwidthMeasurementsStopDescriptor oneAndOnlyInstance;

        static AvailableBandwidthMeasurementsStopDescriptor()
        {
            oneAndOnlyInstance = new AvailableBandwidthMeasurementsStopDescriptor();
        }

        #endregion
    }

    /// <summary>
    /// Immutable value combining a data service type, a session number and a received time; all
    /// three fields are readonly and can be set only in the constructors.
    /// </summary>
    public sealed class ReceivedTimeWithDataServiceTypeAndSessionIdentity : BusinessEntity<ReceivedTimeWithDataServiceTypeAndSessionIdentity>
    {
        #region Private constant declarations

        /// <summary>
        /// These three keys are shared by the contract constructor, which reads them, and Data,
        /// which writes them; changing one side alone breaks the round trip.
        /// </summary>
        private const string SessionIdentityKey = "SessionIdentity";
        private const string ServiceTypeKey = "ServiceType";
        private const string ReceivedTimeKey = "ReceivedTime";

        #endregion

        #region Private members

        private readonly DataServiceType serviceType;
        private readonly int sessionIdentity;
        private readonly UtcTime receivedTime;

        #endregion

        #region Constructors

        public ReceivedTimeWithDataServiceTypeAndSessionIdentity(DataServiceType serviceType, int sessionIdentity,
            UtcTime receivedTime)
        {
            this.serviceType = serviceType;
            this.sessionIdentity = sessionIdentity;
            this.receivedTime = receivedTime;
        }
        /// <summary>
        /// Rebuilds the entity from a contract's complex data: the readers are given 0 for the
        /// session and DataServiceType.None for the service type as second arguments, while the
        /// received time is read without one.
        /// </summary>
        public ReceivedTimeWithDataServiceTypeAndSessionIdentity(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            this.sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            this.receivedTime = data.GetUtcTime(ReceivedTimeKey);
            this.serviceType = data.GetEnumValue<DataServiceType>(ServiceTypeKey, DataServiceType.None);
        }

        #endregion

        #region Public operations

        /// <summary>
        /// Each read builds a fresh ComplexEventData with the same three keys that the contract
        /// constructor reads, so changes to the returned object do not reach this entity.
        /// </summary>
        public NORRIRA.Refinement.Contract.ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();

                data.Add(SessionIdentityKey, this.SessionIdentity);
                data.Add<DataServiceType>(ServiceTypeKey, this.ServiceType);
                data.Add(ReceivedTimeKey, this.ReceivedTime);

                return data;
            }
        }

        #endregion
        #region Overridden methods

        public override string ToString()
        {
            // Produces three lines, each ending in a line break, with the number and the time
            // formatted under the invariant culture so the output does not change with the
            // machine's locale.
            StringBuilder sb = new StringBuilder();

            sb.Append("SessionIdentity: ");
            sb.AppendLine(this.sessionIdentity.ToString(CultureInfo.InvariantCulture));

            sb.Append("ServiceType: ");
            // The service type's text comes from ExtendsDataServiceTypeValue.StringValue rather
            // than from the enum's own ToString.
            sb.AppendLine(ExtendsDataServiceTypeValue.StringValue(this.serviceType));

            sb.Append("ReceivedTime: ");
            // Uses ConvertedTime with a 24-hour clock and three millisecond digits.
            sb.AppendLine(this.receivedTime.ConvertedTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));

            return sb.ToString();
        }

        #endregion

        #region Public properties

        public int SessionIdentity { get { return this.sessionIdentity; } }
        public DataServiceType ServiceType { get { return this.serviceType; } }
        public UtcTime ReceivedTime { get { return this.receivedTime; } }

        public override int GetHashCode()
        {
            // Combines the three field hashes with XOR, so entities with equal fields hash alike;
            // Int32.GetHashCode returns the number itself, so a session of 5 contributes 5.
            return this.serviceType.GetHashCode() ^ this.sessionIdentity.GetHashCode() ^ this.receivedTime.GetHashCode();
        }

        protected override int OnCompareTo(ReceivedTimeWithDataServiceTypeAndSessionIdentity other)
        {
            // Compares by service type first, then by session identity, then by received time, in
            // the order the lambdas are listed.
            return BusinessEntity.ChainedCompareTo(
               () => this.serviceType.CompareTo(other.serviceType),
               () => this.sessionIdentity.CompareTo(other.sessionIdentity),
               () => this.receivedTime.CompareTo(other.receivedTime)
               );
        }
        #endregion

    }
}
