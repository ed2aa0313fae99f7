/*
 * Models the PTmsi information element as an int that prints as unsigned, describes it through one
 * shared descriptor, and gives composers a base class that emits PTmsi elements through Send. A
 * subclass calls CreatePtmsiIfChanged for each decoded value and CreatePtmsiOutOfContext when the
 * value stops applying. Both methods keep LatestPtmsi as the last element sent, and that stored
 * element decides whether a call sends anything. Defining CODE_ANALYSIS keeps the SuppressMessage
 * attribute below in the build, since that attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS

namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1650:ElementDocumentationMustBeSpelledCorrectly",
        Justification = "Tmsi is correct")]
    public sealed partial class PTmsi : InformationElement<PTmsi, int>
    {
        /// <summary>
        /// Casting to uint makes a negative stored value print as unsigned, so a Value of -1 prints
        /// as 4294967295. An element that fails IsValid for the key and unit gives an empty string
        /// instead of a number.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit)
                       ? ((uint)this.Value).ToString(CultureInfo.InvariantCulture)
                       : string.Empty;
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Info)]
    [Description(InformationElementIdentity.Ptmsi)]
    [SinglePropertyAccessor(PropertyAccessorType.Raw)]
    [RadioTechnology(RadioTechnology.Umts)]
    public sealed partial class PTmsiDescriptor :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once during type initialization, so every caller of Instance shares this one
        /// descriptor.
        /// </summary>
        private static readonly PTmsiDescriptor m_instance = new PTmsiDescriptor();

        public static PTmsiDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.Ptmsi)]
    public abstract class PtmsiComposer : Composer
    {
        private PTmsi latestPtmsi;

        protected PtmsiComposer()
        {
        }

        protected PTmsi LatestPtmsi
        {
            get { return this.latestPtmsi; }
            private set { this.latestPtmsi = value; }
        }

        /// <summary>
        /// Skips the send only when the latest PTmsi passes IsNotNullAndInContext and holds the
        /// same value. Otherwise, including the first call, it replaces LatestPtmsi and sends it.
        /// So 7 followed by 7 sends once, and 7 followed by 9 sends twice.
        /// </summary>
        protected void CreatePtmsiIfChanged(UtcTime utcTime, int value)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestPtmsi) && 
                this.LatestPtmsi.Value == value)
            {
                return;
            }

            this.LatestPtmsi = new PTmsi(
                utcTime, 
                this.ProviderInstanceIdentity, 
                value);

            this.Send(this.LatestPtmsi);
        }

        /// <summary>
        /// Sends a value-less PTmsi only if the latest one passes IsNotNullAndInContext, so a call
        /// made before any PTmsi was sent does nothing.
        /// </summary>
        protected void CreatePtmsiOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestPtmsi))
            {
                this.LatestPtmsi = new PTmsi(
                    utcTime, 
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestPtmsi);
            }
        }
    }
}
