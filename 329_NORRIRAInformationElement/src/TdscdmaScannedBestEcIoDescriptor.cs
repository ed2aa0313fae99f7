using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// Descriptor of the best PCCPCH Ec/Io set, expressed in dB
    /// </summary>
    [Description((int)InformationElementIdentity.TdscdmaScannedBestAggregatedPccpchEcioSet)]
    [RadioTechnology(RadioTechnology.TD_SCDMA)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MeasurementCategory(MeasurementCategory.RadioCondition)]
    [MultiplePropertyAccessor(PropertyAccessorType.Log, (int)InformationElementDimensionIdentity.CellParameterId)]
    public sealed partial class TdscdmaScannedBestEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaScannedBestEcIoDescriptor OneAndOnlyInstance = new TdscdmaScannedBestEcIoDescriptor();

        /// <summary>
        /// gets the only instance of this type
        /// </summary>
        public static TdscdmaScannedBestEcIoDescriptor Instance { get { return OneAndOnlyInstance; } }

        #region Protected and private methods

        /// <summary>
        /// creates a InformationElement from a contract
        /// </summary>
        /// <param name="contract"></param>
        /// <returns>the information element created from contract</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new TdscdmaScannedBestEcIo((InformationElementContract<double?[]>)contract);
        }

        /// <summary>
        /// adds logical units
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.DecibelRatio, -32, 0, UnitOptions.Primary | UnitOptions.Scaling);
        }

        /// <summary>
        /// gives opportunity to set options like IValueRange unit Descriptors, localization of units etc.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-32, 0);
            unitDescriptor.ValueRange.AddSubRange(-32, -24, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24, -19, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19, -14, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14, -9, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9, 0, Colors.Green);
        }

        #endregion

    }
}
