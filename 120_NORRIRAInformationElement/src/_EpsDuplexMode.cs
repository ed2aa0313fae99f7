/*
 * Models the LTE serving cell duplex mode as an information element, with a composer that turns
 * incoming values into sent elements and a singleton descriptor that rebuilds elements from byte
 * contracts. Subclasses of the composer call CreateIfChanged for each new value and
 * CreateOutOfContext when the source's data becomes obsolete. Both methods keep the last sent
 * element in LatestEpsDuplexMode, so repeated values are not sent again and only one
 * out-of-context element follows an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    
    public sealed partial class EpsDuplexMode
        :
        InformationElement<EpsDuplexMode, NORRIRA.Business.EpsDuplexMode>
    {
        public override bool IsValid(int key, Unit unit)
        {
            // An element that passes the base checks but holds undefined is still reported
            // invalid.
            return base.IsValid(key, unit) && Value != NORRIRA.Business.EpsDuplexMode.undefined;
        }

        public override string ToString(int key, Unit unit)
        {
            // Depends on InContext only, not on IsValid, so an in-context undefined value still
            // yields its string form.
            return InContext ? ExtendsEpsDuplexMode.StringValue(Value) : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Returns the enum's underlying integer; the check uses IsKeyValid and InContext
            // rather than IsValid, so undefined is also returned as a number.
            return IsKeyValid(key) && InContext ? (int)Value : (int?)null;
        }

        protected override InformationElementContract ToContract()
        {
            // The enum is narrowed through int to a byte for the contract; the descriptor's
            // FromContract reads it back as InformationElementContract<byte>.
            return new InformationElementContract<byte>(this, () => (byte)(int)Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCell_DuplexMode)]
    public abstract class EpsDuplexModeComposer
        :
        Composer
    {
        /// <summary>
        /// Last element this composer sent, in or out of context; null until the first send.
        /// </summary>
        EpsDuplexMode latestEpsDuplexMode;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // if a datasource was uploaded then create
            // the data to mark that the old data is obsolete

            if (LatestEpsDuplexMode != null && LatestEpsDuplexMode.InContext)
            {
                // The two-argument constructor builds a valueless out-of-context marker; once
                // stored, it fails the InContext test, so a second call sends nothing.
                LatestEpsDuplexMode = new EpsDuplexMode(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsDuplexMode);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Business.EpsDuplexMode value)
        {
            // A new element is sent when nothing was sent yet, when the last one was an
            // out-of-context marker, or when CompareTo finds a different value; the same value
            // twice in a row produces one element.
            if (
                LatestEpsDuplexMode == null
                ||
                LatestEpsDuplexMode.InContext == false
                ||
                LatestEpsDuplexMode.Value.CompareTo(value) != 0
                )
            {
                Create(utcTime, value);
            }
        }

        protected EpsDuplexMode LatestEpsDuplexMode
        {
            get
            {
                return latestEpsDuplexMode;
            }
            private set
            {
                latestEpsDuplexMode = value;
            }
        }

        /// <summary>
        /// Stores the new element before sending it, so the next CreateIfChanged compares against
        /// what was sent.
        /// </summary>
        void Create(UtcTime utcTime, NORRIRA.Business.EpsDuplexMode value)
        {
            LatestEpsDuplexMode = new EpsDuplexMode(
                utcTime,
                ProviderInstanceIdentity,
                value);

            Send(LatestEpsDuplexMode);
        }
    }

    [ContainedEnumeration(typeof(NORRIRA.Business.EpsDuplexMode))]
    [Description(InformationElementIdentity.EpsServingCell_DuplexMode)]
    [ContractType(typeof(InformationElementContract<byte>))]
    [MiscCategory(MiscCategory.EpsServingCell)]
    [Group(GroupCategory.General)]
    [SinglePropertyAccessor(PropertyAccessorType.Contract)]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsDuplexModeDescriptor
        :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Set once by the static constructor and exposed through Instance.
        /// </summary>
        static readonly EpsDuplexModeDescriptor OneAndOnlyInstance;

        public static EpsDuplexModeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsDuplexMode((InformationElementContract<byte>)informationElementContract);
        }

        static EpsDuplexModeDescriptor()
        {
            OneAndOnlyInstance = new EpsDuplexModeDescriptor();
        }
    }
}
