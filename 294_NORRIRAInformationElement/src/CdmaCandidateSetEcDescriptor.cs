/*
 * Describes the candidate-set Ec information element. Its attributes declare a contract of
 * nullable double arrays, the radio technologies, the measurement category, the group and the
 * accessor dimension. Its methods supply the conversion from a contract and the display units. The
 * one shared instance is reached through Instance. FromContract rebuilds an element from a
 * received contract, OnAddUnits registers the dBm unit, and OnPrepareUnit fills that unit's value
 * range with colored bands for display.
 */
#region Using Directives

using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MiscCategory(MiscCategory.ComputedFromCdmaPilotSetPnRsCpichRscp)]
    [Description((InformationElementIdentity)InformationElementIdentity.CdmaCandidateSetEc)]
    [DataModel.RadioTechnology(RadioTechnology.Cdma2000)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.ServingAndNeighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.UI, InformationElementDimensionIdentity.AntennaPositionArrayIndex)]
    public sealed partial class CdmaCandidateSetEcDescriptor : ConcreteInformationElementDescriptor<Double>
    {
//--------------------------------------------------------------------------

        private static readonly CdmaCandidateSetEcDescriptor OneAndOnlyInstance = new CdmaCandidateSetEcDescriptor();

//--------------------------------------------------------------------------

        public static CdmaCandidateSetEcDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

//--------------------------------------------------------------------------

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast assumes the contract is the Double?[] contract named by the ContractType
            // attribute; any other contract type throws InvalidCastException.
            return new CdmaCandidateSetEc((InformationElementContract<Double?[]>)contract);
        }

//--------------------------------------------------------------------------

        protected override void OnAddUnits()
        {
            // dBm is registered as both the default and the reference unit, bounded to -160
            // through 0.
            this.Add(Unit.Dbm, -160.0, 0.0, UnitOptions.DefaultUnit | UnitOptions.ReferenceUnit);
        }

//--------------------------------------------------------------------------

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-160.0, 0.0);
            // The five sub-ranges tile -160 to 0 without gaps, each one ending where the next
            // starts. For example, a reading of -70 dBm falls in the -80 to -60 band and is shown
            // yellow, and -30 dBm falls in the green band.
            unitDescriptor.ValueRange.AddSubRange(-160.0, -100.0, ViewResources.CdmaCandidateSetEcValueRange1Label, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -80.0, ViewResources.CdmaCandidateSetEcValueRange2Label, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-80.0, -60.0, ViewResources.CdmaCandidateSetEcValueRange3Label, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-60.0, -40.0, ViewResources.CdmaCandidateSetEcValueRange4Label, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-40.0, 0.0, ViewResources.CdmaCandidateSetEcValueRange5Label, Colors.Green);
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
