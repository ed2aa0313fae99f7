namespace NORRIRA.InformationElement
{
    using Business;
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System.Reflection;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    /// <since>4.0.0</since>
    public sealed partial class WcdmaLowLevelBestUplinkThroughput : InformationElement<WcdmaLowLevelBestUplinkThroughput, Throughput>
    {
        #region Public Methods

        /// <summary>
        /// Converts through DataRate into the requested unit; failing validation returns null so
        /// callers can tell missing data from zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? ((DataRate)Value).ToDouble(unit) : (double?)null;
        }

        /// <summary>
        /// An invalid key, unit or data rate gives an empty string; otherwise DataRate formats the
        /// value in the unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? ((DataRate)Value).ToString(unit) : string.Empty;
        }

        #endregion

        #region Protected Methods        
        
        /// <summary>
        /// The base check runs first and short-circuits, so DataRate validity is read only for an
        /// accepted key and unit.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && ((DataRate)Value).IsValid;
        }

        /// <summary>
        /// The delegate always asks for megabits per second with key int.MaxValue, and yields null
        /// when IsValid fails.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => ToDouble(int.MaxValue, Unit.MegaBitsPerSecond));
        }

        #endregion
    }

    /// <since>3.5.9</since>
    [ComposesInformationElement((InformationElementIdentity)37155)]
    public abstract class WcdmaLowLevelBestUplinkThroughputComposer : Composer
    {
        #region Constructors

        protected WcdmaLowLevelBestUplinkThroughputComposer()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The element is stored before sending; reversing that would leave CreateOutOfContext
        /// testing an older element.
        /// </summary>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestWcdmaLowLevelBestUplinkThroughput = new WcdmaLowLevelBestUplinkThroughput(utcTime, ProviderInstanceIdentity, value);

            Send(LatestWcdmaLowLevelBestUplinkThroughput);
        }

        /// <summary>
        /// An WcdmaLowLevelBestUplinkThroughput that can be sent again according to the specification that states that an WcdmaLowLevelBestUplinkThroughput can be sent out-of-context.
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no stored element, or one not in context, nothing is sent. Otherwise the
            // value-less replacement is stored and sent.
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaLowLevelBestUplinkThroughput))
            {
                LatestWcdmaLowLevelBestUplinkThroughput = new WcdmaLowLevelBestUplinkThroughput(utcTime, ProviderInstanceIdentity);

                Send(LatestWcdmaLowLevelBestUplinkThroughput);
            }
        }

        #endregion

        #region Protected Properties

        protected WcdmaLowLevelBestUplinkThroughput LatestWcdmaLowLevelBestUplinkThroughput
        {
            get { return latestWcdmaLowLevelBestUplinkThroughput; }
            
            private set { latestWcdmaLowLevelBestUplinkThroughput = value; }
        }

        #endregion

        #region Private Fields

        private WcdmaLowLevelBestUplinkThroughput latestWcdmaLowLevelBestUplinkThroughput;

        #endregion
    }

    /// <summary>
    ///  The descriptor for WcdmaLowLevelBestUplinkThroughput.
    /// </summary>
    /// <since>4.0.0</since>
    [Description((InformationElementIdentity)37155)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor(PropertyAccessorType.ConcreteInformationElement)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class WcdmaLowLevelBestUplinkThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Runs once per type, so Instance always returns the same descriptor.
        /// </summary>
        static WcdmaLowLevelBestUplinkThroughputDescriptor()
        {
            OneAndOnlyInstance = new WcdmaLowLevelBestUplinkThroughputDescriptor();
        }

        #region Public Properties

        public static WcdmaLowLevelBestUplinkThroughputDescriptor Instance 
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Expects the InformationElementContract&lt;double?&gt; named in the ContractType
        /// attribute; a different contract type fails the cast with InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaLowLevelBestUplinkThroughput((InformationElementContract<double?>)informationElementContract);
        }

        #endregion

        #region Private Fields

        private static readonly WcdmaLowLevelBestUplinkThroughputDescriptor OneAndOnlyInstance;

        #endregion
    }
}
