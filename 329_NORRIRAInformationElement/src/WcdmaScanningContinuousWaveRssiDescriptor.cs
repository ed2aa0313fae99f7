using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary> The descriptor for <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveRssi"/>. </summary>
    [MultiplePropertyAccessor(PropertyAccessorType.ReadOnly, InformationElementDimensionIdentity.ScannedInstance)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScanningContinuousWaveRssiDescriptor)]
    public sealed partial class WcdmaScanningContinuousWaveRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly WcdmaScanningContinuousWaveRssiDescriptor OneAndOnlyInstance;

        /// <summary> The one and only <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveRssiDescriptor"/> instance. </summary>
        public static WcdmaScanningContinuousWaveRssiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary> Creates a <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveRssi"/> instance from the contract. </summary>
        /// <param name="contract"> The contract. </param>
        /// <returns> The <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveRssi"/> instance. </returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaScanningContinuousWaveRssi((InformationElementContract<Double?[]>)contract);
        }

        /// <summary>
        /// Adds an instance of the unit <see cref="NORRIRA.DataModel.Unit.DeciBelMilliWatt"/> with no sub units.
        /// The unit has the range -130 to -20, and the validation options are <see cref="UnitOptions.ValueRange"/> and <see cref="UnitOptions.VolatileValue"/>.
        /// </summary>
        protected override void OnAddUnits()
        {
            base.Add(Unit.DeciBelMilliWatt, -130, -20, UnitOptions.ValueRange | UnitOptions.VolatileValue);
        }

        /// <summary> Called when a unit has been added in <see cref="OnAddUnits"/>. </summary>
        /// <param name="unitDescriptor"> The unit descriptor. </param>
        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-130, -20);
            unitDescriptor.ValueRange.AddSubRange(-130, -100, StringDecoder.Decode("", 59047), Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, StringDecoder.Decode("", 59047), Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -20, StringDecoder.Decode("", 54060), Colors.Green);
        }

        static WcdmaScanningContinuousWaveRssiDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScanningContinuousWaveRssiDescriptor();
        }
    }
}
