/*
 * Describes the int-valued SocialNetworkWeiboSuccessCount element. It registers a Count unit
 * bounded to 0 through 100, and paints that range red when a unit is prepared. Its single instance
 * comes from the static constructor and is read through Instance.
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
    [Description(InformationElementIdentity.SocialNetworkWeiboSuccessCount)]
    public sealed partial class SocialNetworkWeiboSuccessCountDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Compile-time constant so that the SinglePropertyAccessor attribute can use it.
        /// </summary>
        private const string InformationElementName = "SocialNetworkWeiboSuccessCount";

        private static readonly SocialNetworkWeiboSuccessCountDescriptor OnlyOneInstance;

        protected sealed override void OnAddUnits()
        {
            // Count is the only unit, with bounds 0 and 100; range and offset are both flagged
            // valid.
            this.Add(Unit.Count, 0, 100, UnitOptions.RangeValid | UnitOptions.OffsetValid);
        }

        /// <summary>
        /// Runs once before first use, so Instance always returns the same object.
        /// </summary>
        static SocialNetworkWeiboSuccessCountDescriptor()
        {
            OnlyOneInstance = new SocialNetworkWeiboSuccessCountDescriptor();
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Mirrors the bounds given in OnAddUnits; changing one without the other leaves them
            // out of step.
            unitDescriptor.ValueRange.Set(0, 100, Colors.Red);
        }

        /// <summary>
        /// Gets the only instance of the descriptor of this information element.
        /// </summary>
        /// <value>The instance.</value>
        public static SocialNetworkWeiboSuccessCountDescriptor Instance
        {
            get { return SocialNetworkWeiboSuccessCountDescriptor.OnlyOneInstance; }
        }
    }
}
