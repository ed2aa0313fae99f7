namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;

    /// <summary>
    /// Represents a mode event.
    /// </summary>
    [Group(GroupCategory.Status)]
    [Description(115029)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MiscCategory(MiscCategory.Handover)]
    [SinglePropertyAccessor]
    public sealed partial class DedicatedModeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The singleton instance of this descriptor.
        /// </summary>
        private static readonly DedicatedModeDescriptor OneAndOnlyInstance = new DedicatedModeDescriptor();

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static DedicatedModeDescriptor Instance
        {
            get
            {
                // Always the one instance created by the static initializer.
                return OneAndOnlyInstance;
            }
        }
    }

    /// <summary>
    /// Represents a mode event.
    /// </summary>
    public sealed partial class DedicatedMode : Event<DedicatedMode, ModeInformation>
    {
        /// <summary>
        /// Gets the arfcn.
        /// </summary>
        /// <value>The arfcn.</value>
        [ExportedProperty]
        public GsmArfcn Arfcn
        {
            get
            {
                // The ARFCN is read from the ModeInformation on every get.
                return this.Value.Arfcn;
            }
        }

        /// <summary>
        /// Gets the bsic.
        /// </summary>
        /// <value>The bsic.</value>
        [ExportedProperty]
        public GsmBsic Bsic
        {
            get
            {
                // The BSIC is read from the same ModeInformation as the ARFCN, so the two always
                // describe one record.
                return this.Value.Bsic;
            }
        }

        /// <summary>
        /// Returns a string that represents the value.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // The text is exactly the mode information's text.
            return this.Value.ToString();
        }
    }

    /// <summary>
    /// A base class for <seealso cref="ModeInformation"/> composers.
    /// </summary>
    [ComposesInformationElement(115028)]
    [ComposesInformationElement(115031)]
    [ComposesInformationElement(115027)]
    [ComposesInformationElement(115029)]
    [ComposesInformationElement(115030)]
    [ComposesInformationElement(114797)]
    public abstract class ModeEventComposer : Composer
    {
        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>, <paramref name="value"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateDedicatedMode(UtcTime utcTime, ModeInformation value)
        {
            // One composer raises several mode events, which is why it declares six element ids.
            // DedicatedMode is the element whose descriptor carries id 115029. All mode events
            // except NoServiceMode share the ModeInformation value type.
            this.Send(new DedicatedMode(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>, <paramref name="value"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateLimitedServiceMode(UtcTime utcTime, ModeInformation value)
        {
            // Same time, provider identity and ModeInformation as the other create methods; only
            // the event type differs.
            this.Send(new LimitedServiceMode(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>, <paramref name="value"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateIdleMode(UtcTime utcTime, ModeInformation value)
        {
            // Same time, provider identity and ModeInformation as the other create methods; only
            // the event type differs.
            this.Send(new IdleMode(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>, <paramref name="value"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreatePacketMode(UtcTime utcTime, ModeInformation value)
        {
            // Same time, provider identity and ModeInformation as the other create methods; only
            // the event type differs.
            this.Send(new PacketMode(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>, <paramref name="value"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateScanningMode(UtcTime utcTime, ModeInformation value)
        {
            // Same time, provider identity and ModeInformation as the other create methods; only
            // the event type differs.
            this.Send(new ScanningMode(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateNoServiceMode(UtcTime utcTime)
        {
            // NoServiceMode is the only mode event here with no value, so it gets just the time
            // and provider identity.
            this.Send(new NoServiceMode(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
