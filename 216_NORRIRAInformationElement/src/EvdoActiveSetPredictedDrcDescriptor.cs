using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class describes the EVDO Active Set Predicted DRC Information Element.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.Cell)]
    [Description(InformationElementIdentity.EvdoActiveSetPredictedDrc)]
    [SinglePropertyAccessor(PropertyAccessorType.Byte)]
    [MiscCategory(MiscCategory.ActiveSet)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class EvdoActiveSetPredictedDrcDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Data

        /// <summary>
        /// An instance of this class.
        /// </summary>
        //------LIFETIME: Designer data, constructed by framework.
        private static readonly EvdoActiveSetPredictedDrcDescriptor OneAndOnlyInstance = new EvdoActiveSetPredictedDrcDescriptor();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static EvdoActiveSetPredictedDrcDescriptor Instance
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
            Add(Unit.Number, 0, 0x7, UnitOptions.AllowComparison);
        }

        /// <summary>
        /// This method is called during the construction of the <see cref="InformationElementDescriptor{T, U, V}"/>,
        /// and is where each unit gets initialized.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 0x7);
        }

        #endregion
    }
}
