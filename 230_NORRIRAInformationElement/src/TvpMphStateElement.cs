// Written: the TvpMph state element, its composer base and descriptor, which stood nowhere while their value set
// (TvpMphState.cs), identity and callers (311, 064, 249) did; made as their twin in TvpRrState.cs.
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An information element container for Tvp Mph State.
    /// </summary>
    public sealed partial class TvpMphState : InformationElement<TvpMphState, TvpMphStateValue>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) ? Value != TvpMphStateValue.None : false;
        }

        public bool ValidAndNotNullOrPassive
        {
            get
            {
                if (IsValid() && Value != TvpMphStateValue.Null)
                {
                    return Value != TvpMphStateValue.Passive;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Converts a value into a string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.StringValue() : string.Empty;
        }
    }

    /// <summary>
    /// A composer of TvpMphState information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TvpMphState)]
    public abstract class TvpMphStateComposer : Composer
    {
        protected TvpMphState LatestTvpMphState { get; private set; }

        /// <summary>
        /// Creates a new Tvp Mph State information element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            CreateIfChanged(utcTime, (TvpMphStateValue)value);
        }

        /// <summary>
        /// Creates a new Tvp Mph State information element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, TvpMphStateValue value)
        {
            if (LatestTvpMphState == null || !LatestTvpMphState.InContext)
            {
                Create(utcTime, value);
            }
            else if (LatestTvpMphState.Value != value)
            {
                Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, TvpMphStateValue value)
        {
            LatestTvpMphState = new TvpMphState(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTvpMphState);
        }

        /// <summary>
        /// Creates out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTvpMphState != null && LatestTvpMphState.InContext)
            {
                LatestTvpMphState = new TvpMphState(utcTime, ProviderInstanceIdentity);

                Send(LatestTvpMphState);
            }
        }
    }

    /// <summary>
    /// An information element descriptor for Tvp Mph State.
    /// </summary>
    [Description(InformationElementIdentity.TvpMphState)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Misc)]
    [SinglePropertyAccessor(PropertyAccessorType.Simple)]
    [ContainedEnumeration(typeof(TvpMphStateValue))]
    public sealed partial class TvpMphStateDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly TvpMphStateDescriptor m_instance;
        public static TvpMphStateDescriptor Instance { get { return m_instance; } }

        static TvpMphStateDescriptor()
        {
            m_instance = new TvpMphStateDescriptor();
        }
    }

    partial class TvpMphState
    {
        public TvpMphState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(TvpMphStateValue), TvpMphStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TvpMphState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TvpMphStateValue value)
            : base(value, TvpMphStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TvpMphStateDescriptor
    {
        private TvpMphStateDescriptor()
        {
            Initialize();
        }
    }
}
