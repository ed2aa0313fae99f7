/*
 * Describes this element type to the framework through its attributes, including an average
 * single-property accessor. It registers one linear-position unit whose values lie from 0 to 0x1ff
 * (511).
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo), MiscCategory(MiscCategory.Finger), Description(InformationElementIdentity.EvdoFingerMobileStationTimeReferencePilotPn), MeasurementCategory(MeasurementCategory.FingerData), SinglePropertyAccessor(PropertyAccessorType.Average), Group(GroupCategory.Measurement)]
    public sealed partial class EvdoFingerMobileStationTimeReferencePilotPnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// A shared instance, built once by the static initializer and handed out by Instance.
        /// </summary>
        private static readonly EvdoFingerMobileStationTimeReferencePilotPnDescriptor OneAndOnlyInstance = new EvdoFingerMobileStationTimeReferencePilotPnDescriptor();

        protected override void OnAddUnits()
        {
            base.Add(Unit.LinearPosition, (short) 0, (short) 0x1ff, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // These are the same 0 to 511 bounds as in OnAddUnits; change both together.
            unitDescriptor.ValueRange.Set((short) 0, (short) 0x1ff);
        }

        public static EvdoFingerMobileStationTimeReferencePilotPnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
