/*
 * Describes the midamble shift element: TD-SCDMA, Radio category, data carried as Int32-array
 * contracts, and several values indexed along the TimeslotChannelError dimension. FromContract
 * turns a stored contract back into an element. It registers one unitless unit with range bounds 1
 * and 16, coloured green, and shares one instance through Instance.
 */
using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaPhysicalChannelMidambleShiftDescriptor.
    /// </summary>
    ///
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [Description(InformationElementIdentity.TdscdmaPhysicalChannelMidambleShift)]
    [MultiplePropertyAccessor(PropertyAccessorType.Index, InformationElementDimensionIdentity.TimeslotChannelError)]
    [MiscCategory(MiscCategory.Radio)]
    public sealed partial class TdscdmaPhysicalChannelMidambleShiftDescriptor :
        ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// The single descriptor, never reassigned after the static constructor.
        /// </summary>
        private static readonly TdscdmaPhysicalChannelMidambleShiftDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs once, before the first access to Instance.
        /// </summary>
        static TdscdmaPhysicalChannelMidambleShiftDescriptor()
        {            OneAndOnlyInstance = new TdscdmaPhysicalChannelMidambleShiftDescriptor();
        }

        public static TdscdmaPhysicalChannelMidambleShiftDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Casts straight to the Int32-array contract; any other contract type throws
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {            return new TdscdmaPhysicalChannelMidambleShift((InformationElementContract<Int32[]>)contract);
        }

        /// <summary>
        /// Unit.None with default options is the only unit.
        /// </summary>
        protected override void OnAddUnits()
        {            Add(Unit.None, UnitOptions.Default);
        }

        /// <summary>
        /// Values get range bounds 1 and 16, shown with the WPF colour green.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {            unitDescriptor.ValueRange.Set(1, 16, Colors.Green);
        }
    }
}
