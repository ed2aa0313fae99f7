namespace NORRIRA.InformationElement
{
    using System;

    using Microsoft.Practices.Unity;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>The description of this InformationElement.</summary>
    [Description(InformationElementIdentity.EpsPbchBlockErrorRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    [MiscCategory(MiscCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eps)]
    public sealed partial class EpsPbchBlockErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>The one and only instance.</summary>
        private static readonly EpsPbchBlockErrorRateDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance.</summary>
        public static EpsPbchBlockErrorRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>Creates the instance of this class.</summary>
        static EpsPbchBlockErrorRateDescriptor()
        {
            // Built once in the static constructor and shared by every caller of Instance.
            OneAndOnlyInstance = new EpsPbchBlockErrorRateDescriptor();
        }
    }

    /// <summary>Defines the type of the the <see cref="EpsPbchBlockErrorRateDescriptor"/> Information Element.</summary>
    public sealed partial class EpsPbchBlockErrorRate : InformationElement<EpsPbchBlockErrorRate, PercentageValue>
    {
        #region Methods

        /// <summary>
        /// Returns the InformationElement value as a double, or null if the node or InformationElement is invalid.<br/>
        /// Value is in percent.<br/>
        /// Can also be named GetDouble(int) or Double(int)
        /// </summary>
        /// <param name="key">Not used, value is always 0</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>Percentage value as a double, or null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Returns the percentage in the requested unit, or null if IsValid fails. An invalid
            // value is never reported as 0.
            if (this.IsValid(key, unit))
            {
                return this.Value.ToDouble(unit);
            }
            return null;
        }

        /// <summary>
        /// Returns a human-readable string of the value. Percentage symbol is excluded.<br/>
        /// Returns string.Empty if the node or InformationElement is invalid.
        /// </summary>
        /// <param name="key">Not used, value is always 0</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>A human-readable string of the value.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(unit);
            }
            return string.Empty;
        }
        #endregion
    }

    /// <summary>Represents the event that cause the creation of a <see cref="EpsPbchBlockErrorRate"/> value.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPbchBlockErrorRate)]
    public abstract class EpsPbchBlockErrorRateComposer : Composer
    {
        #region Fields

        /// <summary>The latest created information element.</summary>
        private EpsPbchBlockErrorRate latest;
        #endregion

        #region Public Properties
        #endregion

        #region Methods

        /// <summary>Method to create a new instance of the Information Element.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        /// <param name="value">The new Information Element value.</param>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // Create the Information Element and send it
            this.LatestEpsPbchBlockErrorRate = new EpsPbchBlockErrorRate(utcTime, this.ProviderInstanceIdentity, value);

            // Send the Information Element
            Send(this.LatestEpsPbchBlockErrorRate);
        }

        /// <summary>Method to create a new instance of the Information Element when the Information Element is out-of-context.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before the first Create there is no element, so there is nothing to take out of
            // context and nothing is sent.
            if (this.LatestEpsPbchBlockErrorRate != null)
            {
                // An element that is already out of context is not repeated, so consecutive calls
                // send at most one out-of-context element.
                if (this.LatestEpsPbchBlockErrorRate.InContext)
                {
                    // Create the Information Element and send it
                    this.LatestEpsPbchBlockErrorRate = new EpsPbchBlockErrorRate(utcTime, this.ProviderInstanceIdentity);

                    // Send the Information Element
                    Send(this.LatestEpsPbchBlockErrorRate);
                }
            }
        }
        #endregion
        #region Property


        /// <summary>Gets or sets the latest EpsPbchBlockErrorRate.</summary>
        protected EpsPbchBlockErrorRate LatestEpsPbchBlockErrorRate
        {
            get
            {
                return this.latest;
            }

            private set
            {
                // Private setter, so the field always holds the element most recently sent by this
                // composer.
                this.latest = value;
            }
        }
        #endregion
    }
}
