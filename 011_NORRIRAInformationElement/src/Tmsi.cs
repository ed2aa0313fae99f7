/*
 * Follows the same pattern as the PTmsi code, here for the Tmsi information element: an int value
 * printed as unsigned, one shared descriptor tagged for GSM and UMTS, and a composer base whose
 * LatestTmsi holds the last element sent. Subclasses pass each decoded value to
 * CreateTmsiIfChanged and call CreateTmsiOutOfContext when the Tmsi no longer applies. The stored
 * element decides whether either call sends anything.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class Tmsi : InformationElement<Tmsi, int>
    {
        /// <summary>
        /// The uint cast prints negative stored values as unsigned, so -2 prints as 4294967294. An
        /// element that fails IsValid gives an empty string.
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
    [Description(InformationElementIdentity.Tmsi)]
    [SinglePropertyAccessor(PropertyAccessorType.Raw)]
    [RadioTechnology(RadioTechnology.Umts)]
    public sealed partial class TmsiDescriptor :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialization and handed out unchanged by Instance.
        /// </summary>
        private static readonly TmsiDescriptor m_instance =
            new TmsiDescriptor();

        public static TmsiDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.Tmsi)]
    public abstract class TmsiComposer : Composer
    {
        private Tmsi latestTmsi;

        protected TmsiComposer()
        {
        }

        protected Tmsi LatestTmsi
        {
            get { return this.latestTmsi; }
            private set { this.latestTmsi = value; }
        }

        /// <summary>
        /// A repeated in-context value returns early, so duplicates send nothing. A first value, a
        /// different value, or one arriving after the latest failed IsNotNullAndInContext replaces
        /// LatestTmsi and is sent.
        /// </summary>
        protected void CreateTmsiIfChanged(UtcTime utcTime, int value)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestTmsi) &&
                this.LatestTmsi.Value == value)
            {
                return;
            }

            this.LatestTmsi = new Tmsi(
                utcTime, 
                this.ProviderInstanceIdentity, 
                value);

            this.Send(this.LatestTmsi);
        }

        /// <summary>
        /// Only an element that passes IsNotNullAndInContext is followed by a value-less Tmsi, so a
        /// call made before any Tmsi was sent does nothing.
        /// </summary>
        protected void CreateTmsiOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestTmsi))
            {
                this.LatestTmsi = new Tmsi(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTmsi);
            }
        }
    }
}
