/*
 * Holds the Evdo active set RPC indication as a per-sector list of nullable shorts, emitted by a
 * composer and described by a metadata-only descriptor. Reading by key goes through IsValid and
 * ConvertKey, and null entries are reported as null or as an empty string. The composer compares
 * each new list with the last one it sent, so output is produced only when the list changes or
 * after the last element went out of context. CreateOutOfContext sends a valueless element when
 * the last one sent was in context.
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

    public sealed partial class EvdoActiveSetRpcIndication : InformationElement<EvdoActiveSetRpcIndication, ReadOnlyCollection<short?>>
    {
        /// <summary>
        /// Any short fits in an int, so the widening never loses data; e.g. a stored -5 is returned
        /// as -5, while a stored null or a key that IsValid rejects gives null.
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
            // Both a rejected key and a null entry give an empty string, so callers cannot tell
            // the two apart from the text.
            var value = this.ToInt32(key, unit);
            if (value.HasValue == false)
            {
                return string.Empty;
            }
            
            return value.ToString();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetRpcIndication)]
    public abstract class EvdoActiveSetRpcIndicationComposer : Composer
    {
        /// <summary>
        /// Shared by both create methods: CreateIfChanged compares against it, and
        /// CreateOutOfContext checks its InContext flag.
        /// </summary>
        private EvdoActiveSetRpcIndication evdoActiveSetRpcIndication;
        
        protected EvdoActiveSetRpcIndication LatestEvdoActiveSetRpcIndication
        {
            get
            {
                return this.evdoActiveSetRpcIndication;
            }

            private set
            {
                this.evdoActiveSetRpcIndication = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Stops a valueless element from being sent when there is no prior output, or while
            // Latest is already out of context.
            if (this.LatestEvdoActiveSetRpcIndication == null || this.LatestEvdoActiveSetRpcIndication.InContext == false)
            {
                // The output informationElement has been sent. It should be sent out again only if a new input is received.
                return;
            }

            this.LatestEvdoActiveSetRpcIndication = new EvdoActiveSetRpcIndication(utcTime, base.ProviderInstanceIdentity);
            this.Send(this.LatestEvdoActiveSetRpcIndication);
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<short?> value)
        {
            // The comparison is order-sensitive: [10, null, 3] against the same list returns
            // early, while [3, 10, null] is sent. If Latest is null or out of context, the
            // comparison is skipped and the list is sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEvdoActiveSetRpcIndication) && this.LatestEvdoActiveSetRpcIndication.Value.SequenceEqual(value))
            {
                // This means that nothing has changed
                return;
            }

            this.LatestEvdoActiveSetRpcIndication = new EvdoActiveSetRpcIndication(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoActiveSetRpcIndication);
        }
    }

    [Description(InformationElementIdentity.EvdoActiveSetRpcIndication), RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.General), MeasurementCategory(MeasurementCategory.RadioNetwork)]
    [Group(GroupCategory.Radio)]
    [MultiplePropertyAccessor(PropertyAccessorType.Inherited, InformationElementDimensionIdentity.EvdoSectorIdentificationAndLogicalInstance)]
    public sealed partial class EvdoActiveSetRpcIndicationDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once in the static constructor and returned by Instance.
        /// </summary>
        private static readonly EvdoActiveSetRpcIndicationDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetRpcIndicationDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EvdoActiveSetRpcIndicationDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetRpcIndicationDescriptor();
        }
    }
}
