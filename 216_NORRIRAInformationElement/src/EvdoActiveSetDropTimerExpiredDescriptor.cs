using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Group(GroupCategory.Cell)]
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, InformationElementDimensionIdentity.EvdoActiveSetIndex)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Description(InformationElementIdentity.EvdoActiveSetDropTimerExpired)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.ActiveSet)]

    // <summary>
    /// InformationElementDescriptor class for the drop timer expired message.
    /// </summary>
    public sealed partial class EvdoActiveSetDropTimerExpiredDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Data

        /// <summary>
        /// An instance of this class.
        /// </summary>
        //------LIFETIME: Designer data, constructed by framework.
        private static readonly EvdoActiveSetDropTimerExpiredDescriptor OneAndOnlyInstance = new EvdoActiveSetDropTimerExpiredDescriptor();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of the descriptor
        /// </summary>
        public static EvdoActiveSetDropTimerExpiredDescriptor Instance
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
            Add(Unit.Number, 0, 1, UnitOptions.AllowComparison);
        }

        /// <summary>
        /// This method is called during the construction of the <see cref="InformationElementDescriptor{T, U, V}"/>,
        /// and is where each unit gets initialized.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1);
            unitDescriptor.ValueRange.AddSubRange(0, 1, Guid.Empty.ToString(), Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(1, 1, Guid.Empty.ToString(), Colors.Green);
        }

        #endregion
    }
}
