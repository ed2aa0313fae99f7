/*
 * Declares the singleton descriptor for the HSPA CQI minimum element, a byte value with a single
 * unit ranged 0 to 30. Its attributes file it under Hsdpa and Layer3 and give it a time-dimension
 * multiple accessor, matching the collection-valued HspaCqiMin element. The static constructor
 * builds the only instance, Instance hands it out, and the private constructor stops further
 * instances.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.High)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.InformationElement)]
    [NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Layer3)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Hsdpa)]
    [NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Time)]
    [NORRIRA.Domain.Refinement.Description(NORRIRA.IdentityRepository.InformationElementIdentity.HspaCqiMin)]
    // [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)] (214 gives it the value of Hsdpa; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    public sealed class HspaCqiMinDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
    {
        private static readonly NORRIRA.InformationElement.HspaCqiMinDescriptor OneAndOnlyInstance;
        public static NORRIRA.InformationElement.HspaCqiMinDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// Registers the Byte unit with bounds 0 to 30 and no conversion, the same range that
        /// IsElementValid in HspaCqiMin accepts.
        /// </summary>
        protected override void OnAddUnits()
        {
            base.Add(NORRIRA.DataModel.Unit.Byte, 0, 30, NORRIRA.DataModel.UnitOptions.UnitOptionNoConversion | NORRIRA.DataModel.UnitOptions.DisplayU);
        }
        /// <summary>
        /// Copies the registered 0 to 30 bounds onto the prepared unit's value range.
        /// </summary>
        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }
        /// <summary>
        /// Private so that Instance stays the only way to reach a descriptor.
        /// </summary>
        private HspaCqiMinDescriptor()
        {
        }
        static HspaCqiMinDescriptor()
        {
            // Runs once before first use, so Instance is set before any caller can read it.
            OneAndOnlyInstance = new NORRIRA.InformationElement.HspaCqiMinDescriptor();
        }
    }
}
