/*
 * Carries a per-sector list of nullable byte RPC indices for the Evdo active set, a composer that
 * emits the list, and a descriptor that holds only metadata. Key lookups read the stored list
 * through the converted key and treat null entries as missing. The composer sends every value
 * given to Create, and CreateOutOfContext sends a valueless element only after an in-context one.
 * A single field tracks the last element sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    
    public sealed partial class EvdoActiveSetRpcIndex : InformationElement<EvdoActiveSetRpcIndex, ReadOnlyCollection<byte?>>
    {
        /// <summary>
        /// Returns null when IsValid rejects the key or unit. Otherwise it returns the entry that
        /// ConvertKey selects, so a stored 7 returns 7 and a stored null returns null.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            var value = base.Value[base.ConvertKey(key)];
            
            return value == null ? null : (int?)value.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            // Formats through ToInt32, so a missing value gives an empty string rather than null.
            var value = this.ToInt32(key, unit);
            if (value.HasValue == false)
            {
                return string.Empty;
            }
            
            return value.ToString();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetRpcIndex)]
    public abstract class EvdoActiveSetRpcIndexComposer : Composer
    {
        /// <summary>
        /// Holds the most recent element sent by either Create or CreateOutOfContext.
        /// </summary>
        private EvdoActiveSetRpcIndex evdoActiveSetRpcIndex;

        protected EvdoActiveSetRpcIndex LatestEvdoActiveSetRpcIndex
        {
            get
            {
                return this.evdoActiveSetRpcIndex;
            }

            private set
            {
                this.evdoActiveSetRpcIndex = value;
            }
        }

        /// <summary>
        /// There is no change check: two calls with the same list send two elements, and Latest
        /// always ends up holding the newer one.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<byte?> value)
        {
            this.LatestEvdoActiveSetRpcIndex = new EvdoActiveSetRpcIndex(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoActiveSetRpcIndex);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Also covers the case where Create was never called, since Latest is then null.
            if (this.LatestEvdoActiveSetRpcIndex == null || this.LatestEvdoActiveSetRpcIndex.InContext == false)
            {
                // The output informationElement has been sent. It should be sent out again only if a new input is received.
                return;
            }

            // The replacement is stored before Send, so a second call in a row sees it in Latest
            // rather than the earlier in-context element.
            this.LatestEvdoActiveSetRpcIndex = new EvdoActiveSetRpcIndex(utcTime, base.ProviderInstanceIdentity);
            this.Send(this.LatestEvdoActiveSetRpcIndex);
        }
    }

    [Description(InformationElementIdentity.EvdoActiveSetRpcIndex), RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.General)]
    [MultiplePropertyAccessor(PropertyAccessorType.Inherited, InformationElementDimensionIdentity.EvdoSectorIdentificationAndLogicalInstance)]
    public sealed partial class EvdoActiveSetRpcIndexDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EvdoActiveSetRpcIndexDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetRpcIndexDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EvdoActiveSetRpcIndexDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetRpcIndexDescriptor();
        }
    }
}
