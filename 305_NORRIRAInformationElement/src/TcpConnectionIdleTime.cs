/*
 * Defines two TCP connection idle-time events, one for an idle period stopping and one for the
 * maximum idle time being exceeded. Both carry a DurationAndSessionIdentity value. Each event has
 * a singleton descriptor whose FromContract rebuilds it from a ComplexEventContract. Each event
 * turns itself back into a contract through its value's Data. An abstract composer lets derived
 * classes build either event from a timestamp and a value and send it, stamped with the composer's
 * provider instance identity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [MiscCategory(MiscCategory.IPServiceAccessInformation)]
    [Description(InformationElementIdentity.TcpConnectionIdleTimeStop)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event Information", PropertyAccessorType.Value)]
    public sealed partial class TcpConnectionIdleTimeStopDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly TcpConnectionIdleTimeStopDescriptor TheInstance;

        /// <summary>
        /// An explicit static constructor runs once, at the first use of the type, so TheInstance
        /// is set before Instance returns it.
        /// </summary>
        static TcpConnectionIdleTimeStopDescriptor()
        {
            TheInstance = new TcpConnectionIdleTimeStopDescriptor();
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static TcpConnectionIdleTimeStopDescriptor Instance
        {
            get
            {
                return TheInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for a contract of any type other than
            // ComplexEventContract.
            return new TcpConnectionIdleTimeStop((ComplexEventContract)informationElementContract);
        }
    }

    [MiscCategory(MiscCategory.IPServiceAccessInformation)]
    [Description(InformationElementIdentity.TcpConnectionMaxIdleTimeExceeded)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event Information", PropertyAccessorType.Value)]
    public sealed partial class TcpConnectionMaxIdleTimeExceededDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly TcpConnectionMaxIdleTimeExceededDescriptor TheInstance;

        /// <summary>
        /// Same one-time creation as the stop descriptor above.
        /// </summary>
        static TcpConnectionMaxIdleTimeExceededDescriptor()
        {
            TheInstance = new TcpConnectionMaxIdleTimeExceededDescriptor();
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static TcpConnectionMaxIdleTimeExceededDescriptor Instance
        {
            get
            {
                return TheInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Same cast rule as the stop descriptor: only a ComplexEventContract is accepted.
            return new TcpConnectionMaxIdleTimeExceeded((ComplexEventContract)informationElementContract);
        }
    }

    /// <summary>
    /// Both identities are listed because this composer emits both the stop event and the exceeded
    /// event.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TcpConnectionIdleTimeStop)]
    [ComposesInformationElement(InformationElementIdentity.TcpConnectionMaxIdleTimeExceeded)]
    public abstract class TcpConnectionIdleTimeStopComposer : Composer 
    {
        protected TcpConnectionIdleTimeStopComposer()
        {
        }

        protected void CreateStopIdleTime(UtcTime utcTime, DurationAndSessionIdentity value)
        {
            // The event is built from value.Clone() rather than the passed instance. A null value
            // therefore throws here, while CreateExceededIdleTime below passes its value on as
            // given.
            this.Send(new TcpConnectionIdleTimeStop(utcTime, this.ProviderInstanceIdentity, value.Clone()));
        }

        protected void CreateExceededIdleTime(UtcTime utcTime, DurationAndSessionIdentity value)
        {
            this.Send(new TcpConnectionMaxIdleTimeExceeded(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    public sealed partial class TcpConnectionIdleTimeStop : Event<TcpConnectionIdleTimeStop, DurationAndSessionIdentity> 
    {
        public override string ToString()
        {
            // Delegates to the value; an event without a value throws NullReferenceException.
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Packs the value's Data into a contract tied to this event, the reverse of the
            // descriptor's FromContract.
            return this.Value.Data.ToContract(this);
        }
    }

    public sealed partial class TcpConnectionMaxIdleTimeExceeded : Event<TcpConnectionMaxIdleTimeExceeded, DurationAndSessionIdentity>
    {
        public override string ToString()
        {
            // Same as the stop event: the text is the value's own ToString.
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Serialized the same way as the stop event, so both descriptors read the same data
            // layout back.
            return this.Value.Data.ToContract(this);
        }
    }
}
