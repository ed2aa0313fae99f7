/*
 * Describes the EpsDrxActiveRate element type to the framework through its attributes and one
 * shared instance, and turns contracts back into elements. FromContract is the inverse of
 * EpsDrxActiveRate.ToContract, which packs the value in percent into an
 * InformationElementContract<double>, the same type the ContractType attribute names.
 */
namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    #endregion

    /// <summary>
    /// Used to get information about the EpsDrxActiveRate information element type.
    /// </summary>
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.EpsDrxActiveRate)]
    [DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.NeighbourList)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.MobileWrite)]
    [Group(GroupCategory.Polling)]
    [ContractType(typeof(InformationElementContract<double>))]
    [SinglePropertyAccessor(PropertyAccessorType.Percentage)]
    public sealed partial class EpsDrxActiveRateDescriptor : PercentageDescriptorBase
    {
        #region Static Fields

        /// <summary>
        /// The static initializer builds this object once, so every read of Instance returns the
        /// same descriptor; the attribute only silences a code-analysis warning about class
        /// coupling.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Maintainability", 
            "CA1506:AvoidExcessiveClassCoupling", 
            Justification = "Needed because of reasons :-)")]
        private static readonly EpsDrxActiveRateDescriptor OneAndOnlyInstance =
            new EpsDrxActiveRateDescriptor();

        #endregion

        #region Properties


        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static EpsDrxActiveRateDescriptor Instance
        {
            get
            {
                // No lazy creation or locking is needed, because the static field is set before
                // this getter can first run.
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// <see cref="InformationElementDescriptor{TMandatory,TOptional}.FromContract(InformationElementContract)"/>
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {                   
            // The cast throws InvalidCastException for any other contract type. A double.MinValue
            // in the contract is what ToContract writes when it has no valid percent value, and it
            // is passed on to the constructor here.
            return new EpsDrxActiveRate((InformationElementContract<double>)contract); 
        }

        #endregion
    }
}
