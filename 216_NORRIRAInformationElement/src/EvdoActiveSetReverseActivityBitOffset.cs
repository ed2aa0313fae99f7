/*
 * Carries a per-sector list of nullable byte offsets for Evdo reverse activity bits, a composer
 * that decides when to emit the list, and a descriptor that holds only metadata. Lookups by key go
 * through IsValid and ConvertKey on the stored read-only list, and a null entry reads as no value
 * or an empty string. Derived composers pass new readings to CreateIfChanged and call
 * CreateOutOfContext when the input goes away. Both methods share the Latest property, which holds
 * the last element sent and is used to suppress duplicates.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoActiveSetReverseActivityBitOffset : InformationElement<EvdoActiveSetReverseActivityBitOffset, ReadOnlyCollection<byte?>>
    {
        /// <summary>
        /// Returns null when IsValid rejects the key or unit. Otherwise it returns the entry at the
        /// index that ConvertKey gives for key, widened from byte to int; a stored null stays null.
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
            // Reuses ToInt32 so the null checks stay in one place; e.g. a stored 3 gives "3" and a
            // stored null gives an empty string.
            var value = this.ToInt32(key, unit);
            if (value.HasValue == false)
            {
                return string.Empty;
            }
            
            return value.ToString();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetReverseActivityBitOffset)]
    public abstract class EvdoActiveSetReverseActivityBitOffsetComposer : Composer
    {
        /// <summary>
        /// The last element this composer sent, with or without a value; both create methods read
        /// and replace it.
        /// </summary>
        private EvdoActiveSetReverseActivityBitOffset evdoActiveSetReverseActivityBitOffset;

        protected EvdoActiveSetReverseActivityBitOffset LatestEvdoActiveSetReverseActivityBitOffset
        {
            get
            {
                return this.evdoActiveSetReverseActivityBitOffset;
            }

            private set
            {
                this.evdoActiveSetReverseActivityBitOffset = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when nothing has been sent yet or when the last element sent is
            // already out of context, so a valueless element is not repeated while Latest is out
            // of context.
            if (this.LatestEvdoActiveSetReverseActivityBitOffset == null || this.LatestEvdoActiveSetReverseActivityBitOffset.InContext == false)
            {
                // The output informationElement has been sent. It should be sent out again only if a new input is received.
                return;
            }

            // Built without a value, and stored in Latest before Send so that later calls see it
            // as the last element sent.
            this.LatestEvdoActiveSetReverseActivityBitOffset = new EvdoActiveSetReverseActivityBitOffset(utcTime, base.ProviderInstanceIdentity);
            this.Send(this.LatestEvdoActiveSetReverseActivityBitOffset);
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte?> value)
        {
            // SequenceEqual compares entry by entry in order, nulls included: [1, null] against
            // [1, null] returns early, while [1, 2] against [2, 1], or a list of a different
            // length, sends a new element. The comparison only applies while the last element is
            // in context, so input arriving after CreateOutOfContext is always sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEvdoActiveSetReverseActivityBitOffset) && this.LatestEvdoActiveSetReverseActivityBitOffset.Value.SequenceEqual(value))
            {
                return;
            }

            this.LatestEvdoActiveSetReverseActivityBitOffset = new EvdoActiveSetReverseActivityBitOffset(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoActiveSetReverseActivityBitOffset);
        }
    }
    
    [Description(InformationElementIdentity.EvdoActiveSetReverseActivityBitOffset), RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Misc)]
    [MultiplePropertyAccessor(PropertyAccessorType.Inherited, InformationElementDimensionIdentity.EvdoSectorIdentificationAndLogicalInstance)]
    public sealed partial class EvdoActiveSetReverseActivityBitOffsetDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The single shared descriptor built by the static constructor; it carries only attributes
        /// and uses NotApplicable in place of a unit type.
        /// </summary>
        private static readonly EvdoActiveSetReverseActivityBitOffsetDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetReverseActivityBitOffsetDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EvdoActiveSetReverseActivityBitOffsetDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetReverseActivityBitOffsetDescriptor();
        }
    }
}
