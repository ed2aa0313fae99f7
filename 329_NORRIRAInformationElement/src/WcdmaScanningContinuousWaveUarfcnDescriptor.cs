using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary> The descriptor for <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveUarfcn"/>. </summary>
    [MultiplePropertyAccessor(PropertyAccessorType.ReadWrite, InformationElementDimensionIdentity.ScannedInstance)]
    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScanningContinuousWaveUarfcnDescriptor)]
    public sealed partial class WcdmaScanningContinuousWaveUarfcnDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        private static readonly WcdmaScanningContinuousWaveUarfcnDescriptor OneAndOnlyInstance;

        /// <summary> The one and only <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveUarfcnDescriptor"/> instance. </summary>
        public static WcdmaScanningContinuousWaveUarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary> Creates a <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveUarfcn"/> instance from the contract. </summary>
        /// <param name="contract"> The contract. </param>
        /// <returns> The <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveUarfcn"/> instance. </returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaScanningContinuousWaveUarfcn((InformationElementContract<Int16?[]>)contract);
        }

        /// <summary>
        /// Adds an instance of the unit <see cref="NORRIRA.DataModel.Unit.Unknown"/> with no sub units.
        /// The unit has the range 0 to 16383, and the validation options are <see cref="UnitOptions.ValueRange"/> and <see cref="UnitOptions.VolatileValue"/>.
        /// </summary>
        protected override void OnAddUnits()
        {
            base.Add(Unit.Unknown, (Int16)0, (Int16)16383, UnitOptions.ValueRange | UnitOptions.VolatileValue);
        }

        /// <summary> Called when a unit has been added in <see cref="OnAddUnits"/>. </summary>
        /// <param name="unitDescriptor"> The unit descriptor. </param>
        protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 16383);
        }

        static WcdmaScanningContinuousWaveUarfcnDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScanningContinuousWaveUarfcnDescriptor();
        }
    }
}
