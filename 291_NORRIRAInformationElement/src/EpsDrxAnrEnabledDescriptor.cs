/*
 * Describes the EpsDrxAnrEnabled element type to the framework: the attributes give its category,
 * radio technology and integer accessor, and one static instance is shared. The two overrides
 * limit the integer form to 0 and 1, which are the values EpsDrxAnrEnabled.ToInt32 yields for
 * false and true.
 */
namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    #endregion

    /// <summary>
    /// Used to get information about the EpsDrxAnrEnabled information element type.
    /// </summary>
    [MiscCategory(MiscCategory.NeighbourList)]
    [DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.LTE)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDrxAnrEnabled)]
    [Group(GroupCategory.Polling)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.MobileWrite)]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    public sealed partial class EpsDrxAnrEnabledDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static Fields

        /// <summary>
        /// The static initializer builds this object once, and Instance hands it out, so all
        /// callers share one descriptor; the attribute only silences a code-analysis warning about
        /// class coupling.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Maintainability", 
            "CA1506:AvoidExcessiveClassCoupling", 
            Justification = "Needed because of reasons :-)")]
        private static readonly EpsDrxAnrEnabledDescriptor OneAndOnlyInstance = new EpsDrxAnrEnabledDescriptor();

        #endregion

        #region Properties


        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static EpsDrxAnrEnabledDescriptor Instance
        {
            get
            {
                // The field is already set before this getter can first run, so there is no null
                // case to handle here.
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// <see cref="ConcreteInformationElementDescriptor{T}.OnAddUnits"/>
        /// </summary>
        protected override void OnAddUnits()
        {
            // Registers only Unit.Unspecified, with 0 and 1 as its bounds, which matches the
            // mapping in ToInt32 where false becomes 0 and true becomes 1.
            this.Add(Unit.Unspecified, 0, 1, UnitOptions.NoPersistValue); 
        }  

        /// <summary>
        /// <see cref="InformationElementDescriptor{TMandatory,TOptional}.OnPrepareUnit(UnitDescriptor{TOptional})"/>
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets the same 0 to 1 range on the prepared unit descriptor; if one of the two ranges
            // changed without the other, the limits would disagree.
            unitDescriptor.ValueRange.Set(0, 1);
        }
        #endregion
    }
}
