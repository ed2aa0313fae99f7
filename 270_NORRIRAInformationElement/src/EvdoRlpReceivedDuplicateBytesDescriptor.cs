/*
 * Describes the EVDO RLP received duplicate bytes element as a single cumulative property, shared
 * through one instance. Its default unit is Number, covering every non-negative int.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.Handoff)]
    [SinglePropertyAccessor(PropertyAccessorType.Cumulative)]
    [Description(InformationElementIdentity.EvdoRlpReceivedDuplicateBytes)]
    public sealed partial class EvdoRlpReceivedDuplicateBytesDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialization and returned by every read of Instance.
        /// </summary>
        private static readonly EvdoRlpReceivedDuplicateBytesDescriptor OneAndOnlyInstance = new EvdoRlpReceivedDuplicateBytesDescriptor();

        public static EvdoRlpReceivedDuplicateBytesDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Number, 0, int.MaxValue, UnitOptions.DefaultForMainProperty);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Uses the same 0 to int.MaxValue bounds as OnAddUnits, so negative counts fall
            // outside the range.
            unitDescriptor.ValueRange.Set(0, int.MaxValue);
        }
    }
}
