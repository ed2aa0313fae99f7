namespace NORRIRA.InformationElement
{
    using System;

    using Microsoft.Practices.Unity;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>The description of this InformationElement.</summary>
    [Description(InformationElementIdentity.EpsMacThroughputUplink)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    [MiscCategory(MiscCategory.Radio)]
    public sealed partial class EpsMacThroughputUplinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>The one and only instance.</summary>
        private static readonly EpsMacThroughputUplinkDescriptor m_instance;

        /// <summary>Initializes static members of the <see cref="EpsMacThroughputUplinkDescriptor"/> class.</summary>
        static EpsMacThroughputUplinkDescriptor()
        {
            // The static constructor creates the single shared descriptor, and Instance always
            // returns this same object.
            m_instance = new EpsMacThroughputUplinkDescriptor();
        }

        /// <summary>Gets the one and only instance.</summary>
        public static EpsMacThroughputUplinkDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    /// <summary>Defines the type of the the <see cref="EpsMacThroughputUplinkDescriptor"/> Information Element.</summary>
    public sealed partial class EpsMacThroughputUplink : InformationElement<EpsMacThroughputUplink, Throughput>
    {
        #region Public Methods

        /// <summary>Determines if the node is valid by validating the <see cref="Value"/>.</summary>
        /// <param name="key">
        /// The key (value is always 0)
        /// </param>
        /// <param name="unit">The unit to be checked.</param>
        /// <returns>
        /// <c>true</c> if the node is valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            // Base validation comes first, and Value.IsValid is reached only when the base accepts
            // the key and unit.
            if (base.IsValid(key, unit) == false)
            {
                return false;
            }
            // A node that is valid at the base level but carries an invalid Throughput still
            // counts as invalid.
            return Value.IsValid;
        }

        /// <summary>Returns the Information Element value as a double.</summary>
        /// <param name="key">
        /// The key (value is always 0)
        /// </param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>The Information Element value as a double.</returns>
        public override Double? ToDouble(int key, Unit unit)
        {
            // Returns null when IsValid fails, so a missing uplink value can be told apart from a
            // real throughput of zero.
            if (IsValid(key, unit))
            {
                return Value.ToDouble(unit);
            }
            return null;
        }

        /// <summary>Returns the Information Element value as a string.</summary>
        /// <param name="key">
        /// The key (value is always 0)
        /// </param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>The Information Element value as a string.</returns>
        public override string ToString(int key, Unit unit)
        {
            // An invalid node gives string.Empty rather than null.
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }
            return string.Empty;
        }
        #endregion
    }

    /// <summary>Represents the event that cause the creation of a <see cref="EpsMacThroughputUplink"/> value.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsMacThroughputUplink)]
    public abstract class EpsMacThroughputUplinkComposer : Composer
    {
        #region Fields

        /// <summary>The latest created information element.</summary>
        private EpsMacThroughputUplink latest;
        #endregion

        #region Public Properties
        #endregion

        #region Methods

        /// <summary>Method to create a new instance of the Information Element.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        /// <param name="value">The new Information Element value.</param>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Create the Information Element and send it
            this.LatestEpsMacThroughputUplink = new EpsMacThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);

            // Send the Information Element
            Send(this.LatestEpsMacThroughputUplink);
        }

        /// <summary>Method to create a new instance of the Information Element when the Information Element is out-of-context.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Prevents duplicate out-of-context elements. Nothing is sent before the first Create,
            // and once the latest element is out of context, further calls do nothing until Create
            // replaces it.
            if (this.LatestEpsMacThroughputUplink != null && this.LatestEpsMacThroughputUplink.InContext)
            {
                // Create the Information Element and send it
                this.LatestEpsMacThroughputUplink = new EpsMacThroughputUplink(utcTime, this.ProviderInstanceIdentity);

                // Send the Information Element
                Send(this.LatestEpsMacThroughputUplink);
            }
        }
        #endregion
        #region Property


        /// <summary>Gets or sets the latest EpsMacThroughputUplink.</summary>
        protected EpsMacThroughputUplink LatestEpsMacThroughputUplink
        {
            get
            {
                return this.latest;
            }

            private set
            {
                // Private setter, so the field always holds the element most recently sent by
                // Create or CreateOutOfContext.
                this.latest = value;
            }
        }
        #endregion
    }
}
