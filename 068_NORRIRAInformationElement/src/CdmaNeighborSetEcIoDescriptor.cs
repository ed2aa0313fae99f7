/*
 * Describes the CdmaNeighborSetEcIo element. FromContract rebuilds it from a nullable-double array
 * contract, and the unit setup gives one decibel unit from -32 to 0, split into five coloured
 * quality bands.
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
    [Domain.Refinement.Description(InformationElementIdentity.CdmaNeighborSetEcIo)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Wcdma)]
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Composed, InformationElementDimensionIdentity.Ecio)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class CdmaNeighborSetEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once at type initialization; Instance always returns this object.
        /// </summary>
        static readonly CdmaNeighborSetEcIoDescriptor OneAndOnlyInstance = new CdmaNeighborSetEcIoDescriptor();

        public static CdmaNeighborSetEcIoDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")]
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException for any contract that is not an
            // InformationElementContract<double?[]>.
            return new CdmaNeighborSetEcIo((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // These limits must agree with the limits passed in OnAddUnits.
            unitDescriptor.ValueRange.Set(-32.0f, 0.0f);
            // The bands are contiguous from -32 to 0. A reading of -16 falls in the -19 to -14
            // band, which is labelled Medium and shown in yellow.
            unitDescriptor.ValueRange.AddSubRange(-32.0, -24.0, Resources.Info_RangeLevel_Severe, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, Resources.Info_RangeLevel_Low, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, Resources.Info_RangeLevel_Medium, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0,  -9.0, Resources.Info_RangeLevel_Strong, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9.0, 0.0, Resources.Info_RangeLevel_Best, Colors.Green);
        }

        protected override void OnAddUnits()
        {
            // ToStringShowSign asks for the sign to appear in the value's text. The -32 to 0
            // limits match the range set in OnPrepareUnit.
            Add(Unit.Decibel, -32.0f, 0.0f, UnitOptions.ToStringShowSign);
        }
    }
}
