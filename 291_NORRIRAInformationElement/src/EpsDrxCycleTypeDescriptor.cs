/*
 * Describes the EpsDrxCycleType element type only through attributes and one shared instance; it
 * adds no units and no overrides. Its generic argument is NotApplicable, and ContainedEnumeration
 * names EpsDrxCycleTypeValue, the enum that EpsDrxCycleType stores and prints through
 * ExtendsEpsDrxCycleTypeValue.StringValue.
 */
namespace NORRIRA.InformationElement
{
    #region Using Directives
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    #endregion

   
    /// <summary>
    /// Used to get information about the EpsDrxCycleType information element type.
    /// </summary>
    [ContainedEnumeration(typeof(EpsDrxCycleTypeValue))]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDrxCycleType)]
    [DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.LTE)]
    [Group(GroupCategory.Polling)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.MobileWrite)]
    [MiscCategory(MiscCategory.NeighbourList)]
    [SinglePropertyAccessor(PropertyAccessorType.Enumeration)]
    public sealed partial class EpsDrxCycleTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Static Fields

        /// <summary>
        /// The static initializer builds this object once, so Instance always returns the same
        /// descriptor.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Maintainability", 
            "CA1506:AvoidExcessiveClassCoupling", 
            Justification = "Needed because of reasons :-)")]
        private static readonly EpsDrxCycleTypeDescriptor OneAndOnlyInstance = new EpsDrxCycleTypeDescriptor();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>
        /// The one and only instance.
        /// </value>
        public static EpsDrxCycleTypeDescriptor Instance
        {
            get
            {
                // No locking is needed, because the static field is set before this getter can
                // first run.
                return OneAndOnlyInstance;
            }
        }

        #endregion
    }
}
