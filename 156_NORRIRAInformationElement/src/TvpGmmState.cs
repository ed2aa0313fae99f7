namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The two-valued property GPRS GMM state.
    /// </summary>
    public sealed partial class TvpGmmState : InformationElement<TvpGmmState, TvpGmmStateValue>
    {
        #region Public methods

        /// <see cref="Refinement.InformationElement.InformationElement{TConcreteInformationElement,TValue}.ToInt32(int,Unit)"/>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid())
            {
                return (int)this.Value;
            }

            return null;
        }

        /// <see cref="Refinement.InformationElement.InformationElement{TConcreteInformationElement,TValue}.ToString(int,Unit)"/>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return String.Empty;
            }

            return this.Value.StringValue();
        }

        #endregion
    } // public sealed class TvpGmmState : InformationElement<TvpGmmState, TvpGmmStateValue>

    /// <summary>
    /// The composer of the two-valued property GPRS GMM state.
    /// </summary>
    [ComposesInformationElement((InformationElementIdentity)12316)]
    public abstract class TvpGmmStateComposer : Composer
    {
        #region Properties

        /// <summary>
        /// Gets the latest TV GPRS GMM state. May be null.
        /// </summary>
        protected TvpGmmState LatestTvpGmmState { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and sends a new TV GPRS GMM state instance without a value if the latest one exists and is in context. Otherwise nothing is created or sent.
        /// </summary>
        /// <param name="utcTime">UTC time of the time event that generated the <see cref="InformationElement"/>.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTvpGmmState != null && this.LatestTvpGmmState.InContext == true)
            {
                this.LatestTvpGmmState = new TvpGmmState(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTvpGmmState);
            }
        }

        /// <summary>
        /// Creates a new TV GPRS GMM state instance if the value has changed or if no instance has been created before. Sends it if one has been created.
        /// </summary>
        /// <param name="utcTime">UTC time of the time event that generated the <see cref="InformationElement"/>.</param>
        /// <param name="value">The value to compare with and set the new <see cref="InformationElement"/> to.</param>
        protected void CreateIfChanged(UtcTime utcTime, TvpGmmStateValue value)
        {
            if (this.LatestTvpGmmState == null || this.LatestTvpGmmState.InContext == false || this.LatestTvpGmmState.Value.CompareTo(value) != 0)
            {
                this.LatestTvpGmmState = new TvpGmmState(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestTvpGmmState);
            }
        }

        #endregion
    } // public abstract class TvpGmmStateComposer : Composer

    /// <summary>
    /// The descriptor of the two-valued property GPRS GMM state.
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(TvpGmmStateValue))]
    [Description((InformationElementIdentity)12316)]
    [MiscCategory(MiscCategory.DevelopmentSupport)]
    [SinglePropertyAccessor(PropertyAccessorType.Finalized)]
    public sealed partial class TvpGmmStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields

        /// <summary>
        /// Holds a descriptor instance.
        /// </summary>
        private static readonly TvpGmmStateDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes static members of the <see cref="TvpGmmStateDescriptor"/> class.
        /// </summary>
        static TvpGmmStateDescriptor()
        {
            OneAndOnlyInstance = new TvpGmmStateDescriptor();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a descriptor instance.
        /// </summary>
        public static TvpGmmStateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion
    } // public sealed class TvpGmmStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
} // namespace NORRIRA.InformationElement
