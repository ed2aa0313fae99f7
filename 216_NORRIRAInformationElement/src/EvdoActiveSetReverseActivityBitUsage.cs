/*
 * Defines how Evdo reverse activity bit usage, a list of percentages, is emitted and rebuilt. The
 * composer keeps the last element it sent. Create sends a new element on every call without
 * comparing it to the previous one, and CreateOutOfContext sends a valueless element only when the
 * last one sent was in context. The descriptor is a single shared instance built on
 * PercentageDescriptorBase, and FromContract turns a stored contract back into an element.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetReverseActivityBitUsage)]
    public abstract class EvdoActiveSetReverseActivityBitUsageComposer : Composer
    {
        /// <summary>
        /// The last element sent; only CreateOutOfContext reads it, to decide whether a valueless
        /// element is needed.
        /// </summary>
        private EvdoActiveSetReverseActivityBitUsage evdoActiveSetReverseActivityBitUsage;

        protected EvdoActiveSetReverseActivityBitUsage LatestEvdoActiveSetReverseActivityBitUsage
        {
            get { return this.evdoActiveSetReverseActivityBitUsage; }
            private set { this.evdoActiveSetReverseActivityBitUsage = value; }
        }

        protected void Create(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            // Every call sends, even when value matches the previous list, unlike the
            // CreateIfChanged methods of the other composers here.
            this.LatestEvdoActiveSetReverseActivityBitUsage = new EvdoActiveSetReverseActivityBitUsage(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoActiveSetReverseActivityBitUsage);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent yet or the last element is already out of
            // context, so a valueless element is not sent again while Latest is out of context.
            if (this.LatestEvdoActiveSetReverseActivityBitUsage != null && this.LatestEvdoActiveSetReverseActivityBitUsage.InContext)
            {
                this.LatestEvdoActiveSetReverseActivityBitUsage = new EvdoActiveSetReverseActivityBitUsage(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoActiveSetReverseActivityBitUsage);
            }
        }
    }

    [MiscCategory(MiscCategory.General), MeasurementCategory(MeasurementCategory.RadioNetwork), RadioTechnology(RadioTechnology.Common), RadioTechnology(RadioTechnology.Evdo)]
    [Description(InformationElementIdentity.EvdoActiveSetReverseActivityBitUsage)]
    [Group(GroupCategory.Radio), ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.ValueRange, InformationElementDimensionIdentity.EvdoSectorIdentificationAndLogicalInstance)]
    public sealed partial class EvdoActiveSetReverseActivityBitUsageDescriptor : PercentageDescriptorBase
    {
        private static readonly EvdoActiveSetReverseActivityBitUsageDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetReverseActivityBitUsageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static EvdoActiveSetReverseActivityBitUsageDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetReverseActivityBitUsageDescriptor();
        }

        /// <summary>
        /// The cast expects the double?[] payload named in the ContractType attribute; a contract
        /// of any other generic type makes the cast throw InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EvdoActiveSetReverseActivityBitUsage((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
