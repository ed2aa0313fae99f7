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
    /// Holds a single Frequency per element, matching the SinglePropertyAccessor on its descriptor.
    /// </summary>
    public sealed partial class EpsEnhancedPowerScanFrequencyStep : InformationElement<EpsEnhancedPowerScanFrequencyStep, Frequency>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid key or unit gives null instead of throwing; a valid one lets the
            // Frequency convert itself to the requested unit.
            return !this.IsValid(key, unit) ? (double?) null : this.Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            return !this.IsValid(key, unit) ? string.Empty : this.Value.ToString(unit);
        }
    }

    /// <summary>
    /// Composer base class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsEnhancedPowerScanFrequencyStep)]
    public abstract class EpsEnhancedPowerScanFrequencyStepComposer : Composer
    {
        private EpsEnhancedPowerScanFrequencyStep _latestEpsEnhancedPowerScanFrequencyStep;

        /// <summary>
        /// Create a new information element object and send it to subscribes inside current context.
        /// </summary>
        protected void Create(UtcTime utcTime, Frequency value)
        {
            // The element is stored before Send, so it counts as the latest even if Send throws.
            this.LatestEpsEnhancedPowerScanFrequencyStep = new EpsEnhancedPowerScanFrequencyStep(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsEnhancedPowerScanFrequencyStep);
        }

        /// <summary>
        /// Create a new information element object out of context and send it to subscribes.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, because the latest element is still null
            // then.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsEnhancedPowerScanFrequencyStep))
            {
                // The element built without a frequency replaces the latest, and the guard on the
                // next call checks this element.
                this.LatestEpsEnhancedPowerScanFrequencyStep = new EpsEnhancedPowerScanFrequencyStep(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsEnhancedPowerScanFrequencyStep);
            }
        }

        /// <summary>
        /// Retrieves and stores the latest created enhanced power scan frequency step information element
        /// </summary>
        protected EpsEnhancedPowerScanFrequencyStep LatestEpsEnhancedPowerScanFrequencyStep
        {
            get { return this._latestEpsEnhancedPowerScanFrequencyStep; }
            private set { this._latestEpsEnhancedPowerScanFrequencyStep = value; }
        }
    }

    /// <summary>
    /// Class used to describe measured Scanning.EnhancedPowerScan Frequency Step
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [SinglePropertyAccessor(PropertyAccessorType.GetOnly)]
    [Description(InformationElementIdentity.EpsEnhancedPowerScanFrequencyStep)]
    public sealed partial class EpsEnhancedPowerScanFrequencyStepDescriptor : EpsFrequencyDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly EpsEnhancedPowerScanFrequencyStepDescriptor OneAndOnlyInstance = new EpsEnhancedPowerScanFrequencyStepDescriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static EpsEnhancedPowerScanFrequencyStepDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
