using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class describes the MAC Index Information Element Message.
    /// </summary>
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, InformationElementDimensionIdentity.EvdoActiveSetIndex)]
    [Description(InformationElementIdentity.EvdoActiveSetMacIndex)]
    [Group(GroupCategory.Cell)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.ActiveSet)]
    public sealed partial class EvdoActiveSetMacIndexDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Data

        /// <summary>
        /// An instance of this class.
        /// </summary>
        //------LIFETIME: Designer data, constructed by framework.
        private static readonly EvdoActiveSetMacIndexDescriptor OneAndOnlyInstance = new EvdoActiveSetMacIndexDescriptor();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static EvdoActiveSetMacIndexDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region InformationElementDescriptor Members

        /// <summary>
        /// This method is called during the construction of the <see cref="InformationElementDescriptor{T, U, V}"/>,
        /// and is where the units get added to this <see cref="InformationElementDescriptor"/>.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Number, 0, byte.MaxValue / 2, UnitOptions.AllowComparison);
        }

        /// <summary>
        /// This method is called during the construction of the <see cref="InformationElementDescriptor{T, U, V}"/>,
        /// and is where each unit gets initialized.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, byte.MaxValue / 2);
        }

        #endregion
    }
}
