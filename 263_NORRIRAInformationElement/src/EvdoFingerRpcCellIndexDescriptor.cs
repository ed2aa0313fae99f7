/*
 * Describes the byte-list element to the framework: its attributes include a multiple-property
 * accessor over a named dimension, and its single linear-position unit limits each entry to 1
 * through 6.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo), MiscCategory(MiscCategory.Finger), Description(InformationElementIdentity.EvdoFingerRpcCellIndex), MeasurementCategory(MeasurementCategory.FingerData), Group(GroupCategory.Measurement), MultiplePropertyAccessor(PropertyAccessorType.Average, InformationElementDimensionIdentity.A8ActiveASet)]
    public sealed partial class EvdoFingerRpcCellIndexDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// An eagerly built shared instance, exposed through Instance.
        /// </summary>
        private static readonly EvdoFingerRpcCellIndexDescriptor OneAndOnlyInstance = new EvdoFingerRpcCellIndexDescriptor();

        protected override void OnAddUnits()
        {
            base.Add(Unit.LinearPosition, (byte) 1, (byte) 6, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Matches the 1 to 6 bounds in OnAddUnits; a stored index of 0 or 7 lies outside this
            // declared range.
            unitDescriptor.ValueRange.Set((byte) 1, (byte) 6);
        }

        public static EvdoFingerRpcCellIndexDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
