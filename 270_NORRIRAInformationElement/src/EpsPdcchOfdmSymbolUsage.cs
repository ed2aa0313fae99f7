namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Microsoft.Practices.Unity;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>The description of this InformationElement.</summary>
    [Description(InformationElementIdentity.EpsPdcchOfdmSymbolUsage)]
    [MultiplePropertyAccessor(PropertyAccessorType.Latest, InformationElementDimensionIdentity.Count4KeysIndexedBy0Through3)]
    [MiscCategory(MiscCategory.Radio)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [RadioTechnology(RadioTechnology.Eps)]
    public sealed partial class EpsPdcchOfdmSymbolUsageDescriptor : PercentageDescriptorBase
    {
        /// <summary>The one and only instance.</summary>
        private static readonly EpsPdcchOfdmSymbolUsageDescriptor OnlyInstance;

        /// <summary>Gets the one and only instance.</summary>
        public static EpsPdcchOfdmSymbolUsageDescriptor Instance
        {
            get { return OnlyInstance; }
        }

        /// <summary>Creates the instance of this class.</summary>
        static EpsPdcchOfdmSymbolUsageDescriptor()
        {
           // Built once in the static constructor and shared by every caller of Instance.
           OnlyInstance = new EpsPdcchOfdmSymbolUsageDescriptor();
        }

        /// <summary>Returns a constructed Information Element defined by the contract.</summary>
        /// <param name="informationElementContract">The contract with the data.</param>
        /// <returns>The constructed Information Element</returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast assumes the double?[] contract declared by the ContractType attribute; any
            // other contract type throws InvalidCastException.
            return new EpsPdcchOfdmSymbolUsage((InformationElementContract<double?[]>)informationElementContract);
        }
    }

    /// <summary>Defines the type of the the <see cref="EpsPdcchOfdmSymbolUsageDescriptor"/> Information Element.</summary>
    public sealed partial class EpsPdcchOfdmSymbolUsage : InformationElement<EpsPdcchOfdmSymbolUsage, IEnumerable<PercentageValue>>
    {
        #region Methods

        /// <summary>
        /// Returns the InformationElement value as a double, or null if the node or InformationElement is invalid.<br/>
        /// Value is in percent.<br/>
        /// Can also be named GetDouble(int) or Double(int)
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>Percentage value as a double, or null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // The key is a position in the sequence of percentages, which the accessor
                // attribute declares as keys 0 through 3. ElementAt walks to that position, so key
                // 2 returns the third percentage.
                return this.Value.ElementAt(key).ToDouble(unit);
            }
            return null;
        }

        /// <summary>
        /// Returns a human-readable string of the value. Percentage symbol is excluded.<br/>
        /// Returns string.Empty if the node or InformationElement is invalid.
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>A human-readable string of the value.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ElementAt(key).ToString(unit);
            }
            return string.Empty;
        }

        /// <summary>Determines if the node is valid by validating the <see cref="Value"/>.</summary>
        /// <param name="key">
        /// The key
        /// </param>
        /// <returns>
        /// <c>true</c> if the node is valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            // The base check runs first, so the indexing below is only reached for keys the base
            // accepts.
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            // ToArray copies the sequence on each call, and the key selects by position, so key 1
            // is the second percentage. Each key is checked on its own, so one invalid percentage
            // does not make the other keys invalid.
            var p = this.Value.ToArray()[key];
            return p.IsValid;
        }
        #endregion
    }

    /// <summary>Represents the event that cause the creation of a <see cref="EpsPdcchOfdmSymbolUsage"/> value.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcchOfdmSymbolUsage)]
    public abstract class EpsPdcchOfdmSymbolUsageComposer : Composer
    {
        #region Fields

        /// <summary>The latest created information element.</summary>
        private EpsPdcchOfdmSymbolUsage latest;
        #endregion

        #region Public Properties
        #endregion

        #region Methods

        /// <summary>Method to create a new instance of the Information Element.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        /// <param name="value">The new Information Element value.</param>
        protected void Create(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            // Create the Information Element and send it
            this.LatestEpsPdcchOfdmSymbolUsage = new EpsPdcchOfdmSymbolUsage(utcTime, this.ProviderInstanceIdentity, value);

            // Send the Information Element
            Send(this.LatestEpsPdcchOfdmSymbolUsage);
        }

        /// <summary>Method to create a new instance of the Information Element.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        /// <param name="value1">The new Information Element value 1 for the indices <c>0 through 3</c>.</param>
        /// <param name="value2">The new Information Element value 2 for the indices <c>0 through 3</c>.</param>
        /// <param name="value3">The new Information Element value 3 for the indices <c>0 through 3</c>.</param>
        /// <param name="value4">The new Information Element value 4 for the indices <c>0 through 3</c>.</param>
        protected void Create(UtcTime utcTime, Double value1, Double value2, Double value3, Double value4)
        {
            // Create the Information Element and send it
            this.LatestEpsPdcchOfdmSymbolUsage = new EpsPdcchOfdmSymbolUsage(utcTime, this.ProviderInstanceIdentity, value1, value2, value3, value4);

            // Send the Information Element
            Send(this.LatestEpsPdcchOfdmSymbolUsage);
        }

        /// <summary>Method to create a new instance of the Information Element when the Information Element is out-of-context.</summary>
        /// <param name="utcTime">The universal time coordinate.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Out-of-context is sent only when the latest element exists and is in context.
            // Repeated calls send nothing more until Create replaces the element.
            if (this.LatestEpsPdcchOfdmSymbolUsage != null && this.LatestEpsPdcchOfdmSymbolUsage.InContext)
            {
                // Create the Information Element and send it
                this.LatestEpsPdcchOfdmSymbolUsage = new EpsPdcchOfdmSymbolUsage(utcTime, this.ProviderInstanceIdentity);

                // Send the Information Element
                Send(this.LatestEpsPdcchOfdmSymbolUsage);
            }
        }
        #endregion
        #region Property


        /// <summary>Gets or sets the latest EpsPdcchOfdmSymbolUsage.</summary>
        protected EpsPdcchOfdmSymbolUsage LatestEpsPdcchOfdmSymbolUsage
        {
            get
            {
                return this.latest;
            }

            private set
            {
                // Private setter, so derived composers read the latest element but change it only
                // through Create or CreateOutOfContext.
                this.latest = value;
            }
        }
        #endregion
    }
}
