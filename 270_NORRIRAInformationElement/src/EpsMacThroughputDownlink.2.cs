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
    [Description(InformationElementIdentity.EpsMacThroughputDownlink)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    [MiscCategory(MiscCategory.Radio)]
    public sealed partial class EpsMacThroughputDownlinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>The one and only instance.</summary>
        private static readonly EpsMacThroughputDownlinkDescriptor m_instance;

        /// <summary>Initializes static members of the <see cref="EpsMacThroughputDownlinkDescriptor"/> class.</summary>
        static EpsMacThroughputDownlinkDescriptor()
        {
            // Built once in the static constructor, so every caller of Instance shares the same
            // descriptor object, and the readonly field cannot be reassigned afterwards.
            m_instance = new EpsMacThroughputDownlinkDescriptor();
        }

        /// <summary>Gets the one and only instance.</summary>
        public static EpsMacThroughputDownlinkDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    /// <summary>Defines the type of the the <see cref="EpsMacThroughputDownlinkDescriptor"/> Information Element.</summary>
    public sealed partial class EpsMacThroughputDownlink : InformationElement<EpsMacThroughputDownlink, Throughput>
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
            // The base check runs first, and the Throughput value is only consulted once it
            // passes, so Value is not read for a node the base rejects.
            if (base.IsValid(key, unit) == false)
            {
                return false;
            }
            // A node can pass the base check and still be invalid if the Throughput itself reports
            // an invalid measurement.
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
            // Returns null rather than a number whenever IsValid fails, so callers must handle a
            // missing value.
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
            // An invalid node yields string.Empty, never null.
            if (IsValid(key, unit))
            {
                return Value.ToString(unit);
            }
            return string.Empty;
        }
        #endregion
    }

    /// <summary>Represents the event that cause the creation of a <see cref="EpsMacThroughputDownlink"/> value.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsMacThroughputDownlink)]
    public abstract class EpsMacThroughputDownlinkComposer : Composer
    {
        #region Fields

        /// <summary>The latest created information element.</summary>
        private EpsMacThroughputDownlink latest;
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
            this.LatestEpsMacThroughputDownlink = new EpsMacThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);

            // Send the Information Element
            Send(this.LatestEpsMacThroughputDownlink);
        }

        /// <summary>Method to create a new instance of the Information Element when the Information Element is out-of-context.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An out-of-context element is sent only on the change from in-context. With no
            // earlier element, or when the latest is already out of context, nothing is created or
            // sent, so repeated calls send a single marker.
            if (this.LatestEpsMacThroughputDownlink != null && this.LatestEpsMacThroughputDownlink.InContext)
            {
                // Create the Information Element and send it
                this.LatestEpsMacThroughputDownlink = new EpsMacThroughputDownlink(utcTime, this.ProviderInstanceIdentity);

                // Send the Information Element
                Send(this.LatestEpsMacThroughputDownlink);
            }
        }
        #endregion
        #region Property


        /// <summary>Gets or sets the latest EpsMacThroughputDownlink.</summary>
        protected EpsMacThroughputDownlink LatestEpsMacThroughputDownlink
        {
            get
            {
                return this.latest;
            }

            private set
            {
                // Only this composer sets the field. Derived composers can read the latest element
                // but must go through Create or CreateOutOfContext to change it.
                this.latest = value;
            }
        }
        #endregion
    }
}
