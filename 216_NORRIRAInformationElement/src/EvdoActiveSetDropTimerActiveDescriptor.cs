using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.ActiveSet)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.EvdoActiveSetDropTimerActive)]
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, InformationElementDimensionIdentity.EvdoActiveSetIndex)]

    // <summary>
    /// InformationElementDescriptor class for the drop timer active message.
    /// </summary>
    public sealed partial class EvdoActiveSetDropTimerActiveDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Data

        /// <summary>
        /// An instance of this class.
        /// </summary>
        //------LIFETIME: Designer data, constructed by framework.
        private static readonly EvdoActiveSetDropTimerActiveDescriptor OneAndOnlyInstance = new EvdoActiveSetDropTimerActiveDescriptor();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of the descriptor
        /// </summary>
        public static EvdoActiveSetDropTimerActiveDescriptor Instance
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
