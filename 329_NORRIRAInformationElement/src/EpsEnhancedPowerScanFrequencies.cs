using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsEnhancedPowerScanFrequencies)]
    public abstract class EpsEnhancedPowerScanFrequenciesComposer : Composer
    {
        /// <summary>
        /// Last element sent by this composer; null until the first Create, and CreateOutOfContext
        /// reads it to decide whether to send.
        /// </summary>
        private EpsEnhancedPowerScanFrequencies _latestEpsEnhancedPowerScanFrequencies;

        /// <summary>
        /// Create a new information element object and send it to subscribes inside current context.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Frequency> value)
        {
            // The element is stored before it is sent, so it counts as the latest even if Send
            // throws.
            this.LatestEpsEnhancedPowerScanFrequencies = new EpsEnhancedPowerScanFrequencies(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsEnhancedPowerScanFrequencies);
        }

        /// <summary>
        /// Create a new information element object out of context and send it to subscribes.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sending is guarded by the latest element, so a call before any Create sends nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsEnhancedPowerScanFrequencies))
            {
                // The element built without a value carries only time and provider identity, and
                // it then becomes the latest, which decides the next call.
                this.LatestEpsEnhancedPowerScanFrequencies = new EpsEnhancedPowerScanFrequencies(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsEnhancedPowerScanFrequencies);
            }
        }

        /// <summary>
        /// Retrieves and stores the latest create eps enhanced power scan frequencies information element
        /// </summary>
        protected EpsEnhancedPowerScanFrequencies LatestEpsEnhancedPowerScanFrequencies
        {
            get { return this._latestEpsEnhancedPowerScanFrequencies; }
            private set { this._latestEpsEnhancedPowerScanFrequencies = value; }
        }
    }

    /// <summary>
    /// Descriptor class
    /// </summary>
    [Description(InformationElementIdentity.EpsEnhancedPowerScanFrequencies)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.InScanningFrameList)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsEnhancedPowerScanFrequenciesDescriptor : EpsFrequencyDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly EpsEnhancedPowerScanFrequenciesDescriptor OneAndOnlyInstance = new EpsEnhancedPowerScanFrequenciesDescriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static EpsEnhancedPowerScanFrequenciesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Returns a new instance based on the specified contract
        /// </summary>
        /// <param name="contract">A read-only contract</param>
        /// <returns>A new information element</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The composer builds from Frequency values, but a contract must be the double?[]
            // named in ContractType, or the cast throws.
            return new EpsEnhancedPowerScanFrequencies((InformationElementContract<double?[]>)contract);
        }
    }
}
