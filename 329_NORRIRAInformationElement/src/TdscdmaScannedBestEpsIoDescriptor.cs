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

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// Descriptor of the best PCCPCH RSCP set
    /// </summary>
    [Description((int)InformationElementIdentity.TdscdmaScannedBestAggregatedPccpchRscpSet)]
    [RadioTechnology(RadioTechnology.TD_SCDMA)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MeasurementCategory(MeasurementCategory.RadioCondition)]
    [MultiplePropertyAccessor(PropertyAccessorType.Log, (int)InformationElementDimensionIdentity.CellParameterId)]
    public sealed partial class TdscdmaScannedBestEpsIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaScannedBestEpsIoDescriptor OneAndOnlyInstance = new TdscdmaScannedBestEpsIoDescriptor();
                
        /// <summary>
        /// gets the only instance of this type
        /// </summary>
        public static TdscdmaScannedBestEpsIoDescriptor Instance { get { return OneAndOnlyInstance; } }
        

        /// <summary>
        /// creates a InformationElement from a contract
        /// </summary>
        /// <param name="contract"></param>
        /// <returns>the information element created from contract</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new TdscdmaScannedBestEpsIo((InformationElementContract<double?[]>)contract);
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
            unitDescriptor.ValueRange.AddSubRange(-32, -24, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24, -19, System.Windows.Media.Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19, -14, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14, -9, System.Windows.Media.Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9, 0, System.Windows.Media.Colors.Green);
        }
        
    }
}
