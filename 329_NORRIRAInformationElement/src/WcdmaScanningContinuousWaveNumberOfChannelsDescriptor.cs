using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary> The descriptor for <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveNumberOfChannels"/>. </summary>
    [SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
    [ContractType(typeof(InformationElementContract<Int32>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScanningContinuousWaveNumberOfChannelsDescriptor)]
    public sealed partial class WcdmaScanningContinuousWaveNumberOfChannelsDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        private static readonly WcdmaScanningContinuousWaveNumberOfChannelsDescriptor OneAndOnlyInstance;

        /// <summary> The one and only <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveNumberOfChannelsDescriptor"/> instance. </summary>
        public static WcdmaScanningContinuousWaveNumberOfChannelsDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary> Creates a <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveNumberOfChannels"/> instance from the contract. </summary>
        /// <param name="contract"> The contract. </param>
        /// <returns> The <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveNumberOfChannels"/> instance. </returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaScanningContinuousWaveNumberOfChannels((InformationElementContract<Int32>)contract);
        }

        /// <summary>
        /// Adds an instance of the unit <see cref="NORRIRA.DataModel.Unit.Unknown"/> with no sub units.
        /// The unit has the range 0 to 1000, and the validation options are <see cref="UnitOptions.ValueRange"/> and <see cref="UnitOptions.VolatileValue"/>.
        /// </summary>
        protected override void OnAddUnits()
        {
            base.Add(Unit.Unknown, 0, 1000, UnitOptions.ValueRange | UnitOptions.VolatileValue);
        }

        /// <summary> Prepares the unit descriptor for the unit. </summary>
        /// <param name="unitDescriptor"> The unit descriptor. </param>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        static WcdmaScanningContinuousWaveNumberOfChannelsDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScanningContinuousWaveNumberOfChannelsDescriptor();
        }
    }
}
