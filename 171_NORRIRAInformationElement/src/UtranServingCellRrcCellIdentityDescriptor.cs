/*
 * Singleton descriptor for the RRC cell identity element. It declares three fixed accessors that
 * pair each key constant from UtranServingCellRrcCellIdentity with a display name. It also
 * declares an int? contract, and FromContract rebuilds elements from it. A static constructor
 * creates the one instance returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    // ReSharper disable InconsistentNaming
    [MeasurementCategory(MeasurementCategory.LiveMeasurement)]
    [Description(InformationElementIdentity.UtranServingCellRrcCellIdentity)]
    [RadioTechnology(RadioTechnology.Nbap)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(UtranServingCellRrcCellIdentity.CompleteKey, UtranServingCellRrcCellIdentityDescriptor.Complete, PropertyAccessorType.Fixed)]
    [SinglePropertyAccessor(UtranServingCellRrcCellIdentity.RNCPartKey, UtranServingCellRrcCellIdentityDescriptor.RNCPart, PropertyAccessorType.Fixed)]
    [SinglePropertyAccessor(UtranServingCellRrcCellIdentity.LocalPartKey, UtranServingCellRrcCellIdentityDescriptor.LocalPart, PropertyAccessorType.Fixed)]
    [MiscCategory(
        MiscCategory.NonCellIdentifying |
        MiscCategory.NonMessageCreating |
        MiscCategory.NonPersistable |
        MiscCategory.NonPositioning)]
    [ContractType(typeof(InformationElementContract<int?>))]
    [Group(GroupCategory.ServingCell)]
    // ReSharper restore InconsistentNaming
    public sealed partial class UtranServingCellRrcCellIdentityDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Display names the accessor attributes above pair with the keys 0, 1 and 2; renaming one
        /// changes only the label shown for that key.
        /// </summary>
        private const string Complete = "Complete";
        private const string RNCPart = "RNC Part";
        private const string LocalPart = "Local Part";

        private static readonly UtranServingCellRrcCellIdentityDescriptor OneAndOnlyInstance;

        public static UtranServingCellRrcCellIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast must match the InformationElementContract<int?> that
            // UtranServingCellRrcCellIdentity.ToContract builds; a contract of any other type
            // throws InvalidCastException.
            return new UtranServingCellRrcCellIdentity((InformationElementContract<int?>)informationElementContract);
        }

        static UtranServingCellRrcCellIdentityDescriptor()
        {
            // Runs before the first read of Instance, so Instance never returns null.
            OneAndOnlyInstance = new UtranServingCellRrcCellIdentityDescriptor();
        }
    }
}
