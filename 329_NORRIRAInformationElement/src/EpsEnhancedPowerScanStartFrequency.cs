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
    public sealed partial class EpsEnhancedPowerScanStartFrequency : InformationElement<EpsEnhancedPowerScanStartFrequency, Frequency>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid key or unit gives null rather than an exception; a valid one lets the
            // Frequency convert itself.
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
    [ComposesInformationElement(InformationElementIdentity.EpsEnhancedPowerScanStartFrequency)]
    public abstract class EpsEnhancedPowerScanStartFrequencyComposer : Composer
    {
        private EpsEnhancedPowerScanStartFrequency _latestEpsEnhancedPowerScanStartFrequency;

        /// <summary>
        /// Create a new information element object and send it to subscribes inside current context.
        /// </summary>
        protected void Create(UtcTime utcTime, Frequency value)
        {
            // The element is stored before it is sent, so it is already the latest if Send throws.
            this.LatestEpsEnhancedPowerScanStartFrequency = new EpsEnhancedPowerScanStartFrequency(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsEnhancedPowerScanStartFrequency);
        }

        /// <summary>
        /// Create a new information element object out of context and send it to subscribes.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, because the latest element is still null.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsEnhancedPowerScanStartFrequency))
            {
                // The element built without a frequency becomes the latest, and the guard on the
                // next call checks it.
                this.LatestEpsEnhancedPowerScanStartFrequency = new EpsEnhancedPowerScanStartFrequency(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsEnhancedPowerScanStartFrequency);
            }
        }

        /// <summary>
        /// Retrieves and stores the latest created enhanced power scan start frequency information element
        /// </summary>
        protected EpsEnhancedPowerScanStartFrequency LatestEpsEnhancedPowerScanStartFrequency
        {
            get { return this._latestEpsEnhancedPowerScanStartFrequency; }
            private set { this._latestEpsEnhancedPowerScanStartFrequency = value; }
        }
    }

    /// <summary>
    /// Class used to describe measured Scanning.E_UTRA Scanning Start Frequency
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [SinglePropertyAccessor(PropertyAccessorType.GetOnly)]
    [Description(InformationElementIdentity.EpsEnhancedPowerScanStartFrequency)]
    public sealed partial class EpsEnhancedPowerScanStartFrequencyDescriptor : EpsFrequencyDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly EpsEnhancedPowerScanStartFrequencyDescriptor OneAndOnlyInstance = new EpsEnhancedPowerScanStartFrequencyDescriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static EpsEnhancedPowerScanStartFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
