/*
 * Describes the midamble configuration element: TD-SCDMA, Radio category, data carried as
 * InformationElementContract of Int32 arrays, and several values read by index along the
 * TimeslotChannelError dimension. The framework rebuilds elements from contracts through
 * FromContract. One unitless unit is added and its value range is set to 1 through 16 in green.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Windows.Media;

namespace NORRIRA.InformationElement {
    /// <summary>
    /// Description of TdscdmaPhysicalChannelMidambleConfigurationDescriptor.
    /// </summary>
    ///
    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    [DescriptionAttribute(InformationElementIdentity.TdscdmaPhysicalChannelMidambleConfiguration)]
    [MiscCategoryAttribute(MiscCategory.Radio)]
    [ContractTypeAttribute(typeof(InformationElementContract<Int32[]>))]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Index, InformationElementDimensionIdentity.TimeslotChannelError)]
    public sealed partial class TdscdmaPhysicalChannelMidambleConfigurationDescriptor :
        ConcreteInformationElementDescriptor<Int32> {
        /// <summary>
        /// Shared descriptor, assigned once in the static constructor.
        /// </summary>
        private static readonly TdscdmaPhysicalChannelMidambleConfigurationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs once before first use, so Instance always returns this object.
        /// </summary>
        static TdscdmaPhysicalChannelMidambleConfigurationDescriptor() {            OneAndOnlyInstance = new TdscdmaPhysicalChannelMidambleConfigurationDescriptor();
        }

        public static TdscdmaPhysicalChannelMidambleConfigurationDescriptor Instance {
            get {                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast expects an Int32 array contract; a contract of any other type throws
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract) {            return new TdscdmaPhysicalChannelMidambleConfiguration((InformationElementContract<Int32[]>)contract);
        }

        /// <summary>
        /// Registers Unit.None as the only unit.
        /// </summary>
        protected override void OnAddUnits() {            Add(Unit.None, UnitOptions.Default);
        }

        /// <summary>
        /// Range bounds 1 and 16 are tied to the WPF colour green.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor) {            unitDescriptor.ValueRange.Set(1, 16, Colors.Green);
        }
    }
}
