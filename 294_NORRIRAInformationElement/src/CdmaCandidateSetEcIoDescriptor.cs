/*
 * Describes the candidate-set Ec/Io information element in the same way as the Ec descriptor. It
 * declares only Cdma2000 as radio technology and carries no measurement-category or group
 * attribute. Callers use the one shared object from Instance. FromContract turns a Double?[]
 * contract back into an element, OnAddUnits registers decibels, and OnPrepareUnit splits the range
 * from -32 to 0 dB into five colored bands.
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
    [MiscCategory(MiscCategory.ComputedFromCdmaPilotSetRciRxAgc)]
    [Description((InformationElementIdentity)InformationElementIdentity.CdmaCandidateSetEcIo)]
    [DataModel.RadioTechnology(RadioTechnology.Cdma2000)]
    [MultiplePropertyAccessor(PropertyAccessorType.UI, InformationElementDimensionIdentity.AntennaPositionArrayIndex)]
    public sealed partial class CdmaCandidateSetEcIoDescriptor : ConcreteInformationElementDescriptor<Double>
    {
//--------------------------------------------------------------------------

        private static readonly CdmaCandidateSetEcIoDescriptor OneAndOnlyInstance = new CdmaCandidateSetEcIoDescriptor();

//--------------------------------------------------------------------------

        public static CdmaCandidateSetEcIoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

//--------------------------------------------------------------------------

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Throws InvalidCastException if the contract is not the Double?[] contract named by
            // ContractType.
            return new CdmaCandidateSetEcIo((InformationElementContract<Double?[]>)contract);
        }

//--------------------------------------------------------------------------

        protected override void OnAddUnits()
        {
            // Decibel is both the default and the reference unit, limited to -32 through 0.
            this.Add(Unit.Decibel, -32.0, 0.0, UnitOptions.DefaultUnit | UnitOptions.ReferenceUnit);
        }

//--------------------------------------------------------------------------

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-32.0, 0.0);
            // Bands run from red at the weak end to green at the strong end, with edges at -24,
            // -19, -14 and -9. For instance, -16 dB lies between -19 and -14 and is shown yellow,
            // and -5 dB is shown green.
            unitDescriptor.ValueRange.AddSubRange(-32.0, -24.0, ViewResources.CdmaCandidateSetEcIoValueRange1Label, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, ViewResources.CdmaCandidateSetEcIoValueRange2Label, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, ViewResources.CdmaCandidateSetEcIoValueRange3Label, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0, -9.0, ViewResources.CdmaCandidateSetEcIoValueRange4Label, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9.0, 0.0, ViewResources.CdmaCandidateSetEcIoValueRange5Label, Colors.Green);
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
