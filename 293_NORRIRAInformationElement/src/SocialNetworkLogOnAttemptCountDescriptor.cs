/*
 * Describes the int-valued SocialNetworkLogOnAttemptCount element. It registers a single Count
 * unit limited to 0 through 100, and marks that range in red when a unit is prepared. Its one
 * instance is built by the static constructor and read through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [MiscCategory(MiscCategory.BusinessLogic)]
    [MeasurementCategory(MeasurementCategory.WebExperience)]
    [SinglePropertyAccessor(2147483647, InformationElementName, PropertyAccessorType.Set)]
    [Description(InformationElementIdentity.SocialNetworkLogOnAttemptCount)]
    public sealed partial class SocialNetworkLogOnAttemptCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Name passed to the SinglePropertyAccessor attribute above, so it must stay a
        /// compile-time constant.
        /// </summary>
        private const string InformationElementName = "SocialNetworkLogOnAttemptCount";

        private static readonly SocialNetworkLogOnAttemptCountDescriptor OnlyOneInstance;

        protected sealed override void OnAddUnits()
        {
            // Count is the only unit, with bounds 0 and 100; its options flag both range and
            // offset as valid.
            this.Add(Unit.Count, 0, 100, UnitOptions.RangeValid | UnitOptions.OffsetValid);
        }

        /// <summary>
        /// Runs once before first use, so Instance never returns null.
        /// </summary>
        static SocialNetworkLogOnAttemptCountDescriptor()
        {
            OnlyOneInstance = new SocialNetworkLogOnAttemptCountDescriptor();
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets the same 0 to 100 bounds that OnAddUnits registers, so the two calls must be
            // changed together.
            unitDescriptor.ValueRange.Set(0, 100, Colors.Red);
        }

        /// <summary>
        /// Gets the only instance of the descriptor of this information element.
        /// </summary>
        /// <value>The instance.</value>
        public static SocialNetworkLogOnAttemptCountDescriptor Instance
        {
            get { return SocialNetworkLogOnAttemptCountDescriptor.OnlyOneInstance; }
        }
    }
}
