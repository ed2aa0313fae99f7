/*
 * Holds the one shared descriptor for the LTE handover interruption time element, with a single
 * composer accessor and seconds as its unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.LowLevelData)]
    [Description(InformationElementIdentity.EpsMacPduHandoverInterruptionTime)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Composer)]
    public sealed partial class EpsMacDownlinkHandoverInterruptionTimeDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsMacDownlinkHandoverInterruptionTimeDescriptor OneAndOnlyInstance;

        public static EpsMacDownlinkHandoverInterruptionTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Seconds is the only unit this override adds; the two options are combined with a
            // bitwise OR, so both flags apply to it.
            Add(Unit.Second, 0, 10000, UnitOptions.DisplayUnit | UnitOptions.RestRestExport);
        }

        static EpsMacDownlinkHandoverInterruptionTimeDescriptor()
        {
            // Set once here, so Instance always returns the same object.
            OneAndOnlyInstance = new EpsMacDownlinkHandoverInterruptionTimeDescriptor();
        }
    }
}
