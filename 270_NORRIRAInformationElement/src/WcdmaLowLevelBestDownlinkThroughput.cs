/*
 * Wraps a Throughput value as an information element that is read through DataRate, together with
 * an abstract composer that sends it and a singleton descriptor that rebuilds it from a contract.
 * Every reader first passes IsValid, which needs both the base check and a valid data rate, so an
 * invalid rate yields null or empty text. ToContract exposes the value as a nullable double in
 * megabits per second, and FromContract turns that contract type back into an element. The
 * composer stores each element before sending it, and CreateOutOfContext relies on that stored
 * element.
 */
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
    public sealed partial class WcdmaLowLevelBestDownlinkThroughput : InformationElement<WcdmaLowLevelBestDownlinkThroughput, Throughput>
    {
        #region Public Methods

        /// <summary>
        /// The unit passed in picks the scale DataRate converts to; an invalid key, unit or rate
        /// gives null rather than zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? ((DataRate)Value).ToDouble(unit) : (double?)null;
        }

        /// <summary>
        /// Uses DataRate's own formatting for the unit, and returns an empty string when IsValid
        /// fails.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? ((DataRate)Value).ToString(unit) : string.Empty;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Both conditions must hold, and &amp;&amp; skips the data-rate check when the base check
        /// already fails.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && ((DataRate)Value).IsValid;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => ToDouble(int.MaxValue, Unit.MegaBitsPerSecond));
        }

        #endregion
    }

    /// <since>3.5.9</since>
    [ComposesInformationElement((InformationElementIdentity)37156)]
    public abstract class WcdmaLowLevelBestDownlinkThroughputComposer : Composer
    {
        #region Constructors

        protected WcdmaLowLevelBestDownlinkThroughputComposer()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Stores the new element before Send so that CreateOutOfContext can inspect it later.
        /// </summary>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestWcdmaLowLevelBestDownlinkThroughput = new WcdmaLowLevelBestDownlinkThroughput(utcTime, ProviderInstanceIdentity, value);

            Send(LatestWcdmaLowLevelBestDownlinkThroughput);
        }

        /// <summary>
        /// An WcdmaLowLevelBestDownlinkThroughput that can be sent again according to the specification that states that an WcdmaLowLevelBestDownlinkThroughput can be sent out-of-context.
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less copy only if a stored element exists and is in context; that copy
            // then becomes the stored element.
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaLowLevelBestDownlinkThroughput))
            {
                LatestWcdmaLowLevelBestDownlinkThroughput = new WcdmaLowLevelBestDownlinkThroughput(utcTime, ProviderInstanceIdentity);

                Send(LatestWcdmaLowLevelBestDownlinkThroughput);
            }
        }

        #endregion

        #region Protected Properties

        protected WcdmaLowLevelBestDownlinkThroughput LatestWcdmaLowLevelBestDownlinkThroughput
        {
            get { return latestWcdmaLowLevelBestDownlinkThroughput; }
            
            private set { latestWcdmaLowLevelBestDownlinkThroughput = value; }
        }

        #endregion

        #region Private Fields

        private WcdmaLowLevelBestDownlinkThroughput latestWcdmaLowLevelBestDownlinkThroughput;

        #endregion
    }

    /// <summary>
    ///  The descriptor for WcdmaLowLevelBestDownlinkThroughput.
    /// </summary>
    /// <since>4.0.0</since>
    [Description((InformationElementIdentity)37156)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor(PropertyAccessorType.ConcreteInformationElement)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class WcdmaLowLevelBestDownlinkThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// The single descriptor is created here, once, before Instance is first used.
        /// </summary>
        static WcdmaLowLevelBestDownlinkThroughputDescriptor()
        {
            OneAndOnlyInstance = new WcdmaLowLevelBestDownlinkThroughputDescriptor();
        }

        #region Public Properties

        public static WcdmaLowLevelBestDownlinkThroughputDescriptor Instance 
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The cast needs the double-valued contract that ToContract produces; any other contract
        /// type throws InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaLowLevelBestDownlinkThroughput((InformationElementContract<double?>)informationElementContract);
        }

        #endregion

        #region Private Fields

        private static readonly WcdmaLowLevelBestDownlinkThroughputDescriptor OneAndOnlyInstance;

        #endregion
    }
}
