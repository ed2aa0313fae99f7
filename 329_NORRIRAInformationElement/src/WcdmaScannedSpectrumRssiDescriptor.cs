/*
 * Describes scanned WCDMA spectrum RSSI in dBm over the UTRAN frequency dimension and exposes one
 * shared instance. It rebuilds elements from contracts holding nullable-double arrays. It
 * registers dBm as the default unit with a range of -130 to -20 and splits that range into three
 * colored sub-ranges when a unit is prepared.
 */
using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedSpectrumRssi)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Family, InformationElementDimensionIdentity.UtranFrequency)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]    
    public sealed partial class WcdmaScannedSpectrumRssiDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        private static readonly WcdmaScannedSpectrumRssiDescriptor OneAndOnlyInstance = new WcdmaScannedSpectrumRssiDescriptor();

        public static WcdmaScannedSpectrumRssiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #region Overrides
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaScannedSpectrumRssi((InformationElementContract<Nullable<Double>[]>)contract);
        }

        protected sealed override void OnAddUnits()
        {
            // These bounds match the range that OnPrepareUnit sets.
            base.Add(Unit.DecibelMilliwatt, -130, -20, UnitOptions.IsDefault | UnitOptions.IsAvailable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-130, -20);
            // The three sub-ranges cover the whole -130 to -20 range with no gaps: red from -130
            // to -100, yellow from -100 to -85 and green from -85 to -20. A reading of -90, for
            // example, falls in the yellow band.
            unitDescriptor.ValueRange.AddSubRange(-130, -100, "Unusable", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, "Unusable", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -20, "Fair", Colors.Green);
        }

        #endregion Overrides   
    }
}
