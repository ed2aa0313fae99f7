/*
 * Declares the singleton descriptor for the HSPA CQI repetition factor, a byte value with one unit
 * ranged 0 to 15. Unlike the CQI minimum and median descriptors, it uses a single property
 * accessor because the element holds one byte rather than a keyed collection. Its attributes place
 * it under Hsdpa and Layer3. The static constructor creates the only instance, and Instance
 * returns it.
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
    [NORRIRA.Domain.Refinement.Description(NORRIRA.IdentityRepository.InformationElementIdentity.HspaCqiRepetitionFactor)]
    [NORRIRA.Refinement.InformationElement.SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value)]
    // [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)] (214 gives it the value of Hsdpa; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    public sealed class HspaCqiRepetitionFactorDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
    {
        private static readonly NORRIRA.InformationElement.HspaCqiRepetitionFactorDescriptor OneAndOnlyInstance;
        public static NORRIRA.InformationElement.HspaCqiRepetitionFactorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// Registers the Byte unit bounded 0 to 15 with no conversion; this range is narrower than
        /// the 0 to 30 used for the CQI statistics descriptors.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            base.Add(NORRIRA.DataModel.Unit.Byte, 0, 15, NORRIRA.DataModel.UnitOptions.UnitOptionNoConversion | NORRIRA.DataModel.UnitOptions.DisplayU);
        }
        /// <summary>
        /// Sets the same 0 to 15 bounds on the prepared unit so that registration and preparation
        /// agree.
        /// </summary>
        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 15);
        }
        /// <summary>
        /// Private so that no instance can exist besides the one made in the static constructor.
        /// </summary>
        private HspaCqiRepetitionFactorDescriptor()
        {
        }
        static HspaCqiRepetitionFactorDescriptor()
        {
            OneAndOnlyInstance = new NORRIRA.InformationElement.HspaCqiRepetitionFactorDescriptor();
        }
    }
}
