/*
 * Defines a byte information element that is valid only when present and within 0 to 30, together
 * with a single descriptor instance that declares that same range for its one unit. When the base
 * check for the key and unit fails, ToInt32 returns null and ToString returns an empty string.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaMimoCqiTypeBMedian : InformationElement<HspaMimoCqiTypeBMedian, byte>
    {
        public override bool IsKeyValid(int key)
        {
            // The key is valid only if the base check passes and the stored value is non-null and
            // at most 30, so a value of 31 fails.
            return base.IsKeyValid(key) && IsElementValid(Value);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }
            return (int)Value;
        }

        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32(key, unit);
            // Example: a value of 7 gives "7" formatted with the invariant culture, and a failed
            // check gives an empty string.
            return value == null ? string.Empty : value.Value.ToString(CultureInfo.InvariantCulture);
        }

        private static bool IsElementValid(byte? cqi)
        {
            return cqi != null && 0 <= cqi && cqi <= 30;
        }
    }

    [Description(InformationElementIdentity.HspaTypeBMedianMimoCQI)]
    [Group(GroupCategory.GeneralInformation)]
    [MeasurementCategory(MeasurementCategory.RAN)]
    [MiscCategory(MiscCategory.Terminal)]
    [RadioTechnology(RadioTechnology.WcdmaFdd)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class HspaMimoCqiTypeBMedianDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once by the static constructor and shared through Instance.
        /// </summary>
        private static readonly HspaMimoCqiTypeBMedianDescriptor OneAndOnlyInstance;

        public static HspaMimoCqiTypeBMedianDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // The unit is Unit.None, limited to 0 through 30 and flagged as suggested and source.
            Add(Unit.None, 0, 30, UnitOptions.SuggestedUnit | UnitOptions.Source);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }

        static HspaMimoCqiTypeBMedianDescriptor()
        {
            OneAndOnlyInstance = new HspaMimoCqiTypeBMedianDescriptor();
        }
    }
}
