/*
 * Describes the int-valued SocialNetworkWeiboAttemptCount element. It registers a Count unit
 * bounded to 0 through 100, and colours that range red when a unit is prepared. The static
 * constructor creates the single instance that Instance returns.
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
    [Description(InformationElementIdentity.SocialNetworkWeiboAttemptCount)]
    public sealed partial class SocialNetworkWeiboAttemptCountDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Constant name read by the SinglePropertyAccessor attribute on this class.
        /// </summary>
        private const string InformationElementName = "SocialNetworkWeiboAttemptCount";

        private static readonly SocialNetworkWeiboAttemptCountDescriptor OnlyOneInstance;

        protected sealed override void OnAddUnits()
        {
            // Count is the one unit, with limits 0 and 100 and both range and offset marked valid.
            this.Add(Unit.Count, 0, 100, UnitOptions.RangeValid | UnitOptions.OffsetValid);
        }

        /// <summary>
        /// Runs once before the first access, so every caller shares one descriptor.
        /// </summary>
        static SocialNetworkWeiboAttemptCountDescriptor()
        {
            OnlyOneInstance = new SocialNetworkWeiboAttemptCountDescriptor();
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Repeats the 0 to 100 limits from OnAddUnits; keep both in step when the bounds
            // change.
            unitDescriptor.ValueRange.Set(0, 100, Colors.Red);
        }

        /// <summary>
        /// Gets the only instance of the descriptor of this information element.
        /// </summary>
        /// <value>The instance.</value>
        public static SocialNetworkWeiboAttemptCountDescriptor Instance
        {
            get { return SocialNetworkWeiboAttemptCountDescriptor.OnlyOneInstance; }
        }
    }
}
