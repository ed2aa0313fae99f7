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
    /// Composer base class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsEnhancedPowerScanSignalStrength)]
    public abstract class EpsEnhancedPowerScanSignalStrengthComposer : Composer
    {
        /// <summary>
        /// Last element sent; null until the first Create, and read by CreateOutOfContext.
        /// </summary>
        private EpsEnhancedPowerScanSignalStrength _latestEpsEnhancedPowerScanSignalStrength;

        /// <summary>
        /// Create a new information element object and send it to subscribes inside current context.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            // The element is stored before it is sent, so the out-of-context check sees it even if
            // Send throws.
            this.LatestEpsEnhancedPowerScanSignalStrength = new EpsEnhancedPowerScanSignalStrength(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsEnhancedPowerScanSignalStrength);
        }

        /// <summary>
        /// Create a new information element object out of context and send it to subscribes.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The guard looks only at the latest element, so a call before any Create sends
            // nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsEnhancedPowerScanSignalStrength))
            {
                // The element built without strengths carries only time and provider identity, and
                // becomes the latest that decides the next call.
                this.LatestEpsEnhancedPowerScanSignalStrength = new EpsEnhancedPowerScanSignalStrength(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsEnhancedPowerScanSignalStrength);
            }
        }

        /// <summary>
        /// Retrieves and stores the latest create power scan signal strengths information element
        /// </summary>
        protected EpsEnhancedPowerScanSignalStrength LatestEpsEnhancedPowerScanSignalStrength
        {
            get { return this._latestEpsEnhancedPowerScanSignalStrength; }
            private set { this._latestEpsEnhancedPowerScanSignalStrength = value; }
        }
    }

    /// <summary>
    /// Descriptor class
    /// </summary>
    [Description(InformationElementIdentity.EpsEnhancedPowerScanSignalStrength)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.InScanningFrameList)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsEnhancedPowerScanSignalStrengthDescriptor : EpsRsrpDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly EpsEnhancedPowerScanSignalStrengthDescriptor OneAndOnlyInstance = new EpsEnhancedPowerScanSignalStrengthDescriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static EpsEnhancedPowerScanSignalStrengthDescriptor Instance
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
            // The composer builds from ReceivedSignalStrength values, but a contract must be the
            // double?[] named in ContractType; any other type throws InvalidCastException.
            return new EpsEnhancedPowerScanSignalStrength((InformationElementContract<double?[]>)contract);
        }
    }

}
