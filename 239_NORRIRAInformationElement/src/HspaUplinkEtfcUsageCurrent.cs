/*
 * Holds current uplink E-TFC usage as percentages keyed by an integer, listed under the
 * UplinkTransportFormat dimension. While in context, every key reads as valid, and a key missing
 * from the dictionary reads as zero percent. Out of context, reads return null or an empty string.
 * The descriptor class is a single shared instance that carries the classification attributes.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Collections.Generic;

    public sealed partial class HspaUplinkEtfcUsageCurrent : InformationElement<HspaUplinkEtfcUsageCurrent, IDictionary<int, PercentageValue>>
    {
        /// <summary>
        /// Validity depends only on the context state, not on whether the key exists in the
        /// dictionary. Any key is accepted while in context.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.InContext;
        }

        /// <summary>
        /// A key with no entry is not treated as absent. For example, if the dictionary holds only
        /// key 3, asking for key 5 returns zero percent converted to the requested unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (base.InContext)
            {
                PercentageValue percentageValue;

                if (base.Value.TryGetValue(key, out percentageValue))
                {
                    return percentageValue.ToDouble(unit);
                }
                else
                {
                    // Built in Percent and then converted, so the zero default follows the same
                    // unit conversion as real entries.
                    return new PercentageValue(0, Unit.Percent).ToDouble(unit);
                }
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (base.InContext)
            {
                PercentageValue percentageValue;

                if (base.Value.TryGetValue(key, out percentageValue))
                {
                    return percentageValue.ToString(unit);
                }
                else
                {
                    return new PercentageValue(0, Unit.Percent).ToString(unit);
                }
            }
            else
            {
                return string.Empty;
            }
        }
    }

    [GroupAttribute(GroupCategory.Radio)]
    [RadioTechnologyAttribute(RadioTechnology.Hspa)]
    [MeasurementCategoryAttribute(MeasurementCategory.Serving)]
    [MiscCategoryAttribute(MiscCategory.Eul)]
    [DescriptionAttribute(InformationElementIdentity.HspaUplinkEtfcUsageCurrent)]
    [MultiplePropertyAccessor(PropertyAccessorType.PreferHistoryValue, InformationElementDimensionIdentity.UplinkTransportFormat)]
    public sealed partial class HspaUplinkEtfcUsageCurrentDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once in the static constructor and exposed through Instance, so every caller
        /// shares one descriptor object.
        /// </summary>
        private static readonly HspaUplinkEtfcUsageCurrentDescriptor OneAndOnlyInstance;

        static HspaUplinkEtfcUsageCurrentDescriptor()
        {
            OneAndOnlyInstance = new HspaUplinkEtfcUsageCurrentDescriptor();
        }

        public static HspaUplinkEtfcUsageCurrentDescriptor Instance
        {
            get
            {
                return HspaUplinkEtfcUsageCurrentDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
