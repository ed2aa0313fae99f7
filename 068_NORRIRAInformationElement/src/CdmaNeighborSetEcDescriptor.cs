/*
 * Describes how CdmaNeighborSetEc values are rebuilt from contracts and how they are shown. It
 * defines one dBm unit spanning -140 to -15 and five coloured bands over that span. The static
 * Instance returns the descriptor this class creates.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DataModel.RadioTechnology(RadioTechnology.Cdma)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    [Refinement.InformationElement.Group(Domain.Refinement.GroupCategory.Undefined)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Wcdma)]
    [DataModel.MeasurementCategory(MeasurementCategory.Undefined)]
    [Domain.Refinement.Description(InformationElementIdentity.CdmaNeighborSetEc)]
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Composed, InformationElementDimensionIdentity.Ecio)]
    public sealed partial class CdmaNeighborSetEcDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once during type initialization and handed out by Instance.
        /// </summary>
        static readonly CdmaNeighborSetEcDescriptor OneAndOnlyInstance = new CdmaNeighborSetEcDescriptor();

        public static CdmaNeighborSetEcDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")]
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException if the contract is not an
            // InformationElementContract<double?[]>, which is the type named in the ContractType
            // attribute above.
            return new CdmaNeighborSetEc((InformationElementContract<double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // These are the same limits as the range set in OnPrepareUnit. ToStringShowSign asks
            // for the sign to be shown in the value's text.
            Add(Unit.DecibelMilliwatt, -140.0f, -15.0f, UnitOptions.ToStringShowSign);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-140.0f, -15.0f);
            // The five sub-ranges share their end points, so together they cover -140 to -15
            // without gaps. For example, -95 lies in the -100 to -90 band, which is labelled Low
            // and coloured orange.
            unitDescriptor.ValueRange.AddSubRange(-140.0, -100.0, Resources.Info_RangeLevel_Severe, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -90.0, Resources.Info_RangeLevel_Low, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-90.0, -80.0, Resources.Info_RangeLevel_Medium, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-80.0, -70.0, Resources.Info_RangeLevel_Strong, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-70.0, -15.0, Resources.Info_RangeLevel_Best, Colors.Green);
        }
    }
}
