/*
 * Describes the SocialNetworkWeiboTotalDuration element as a double measured in time units. It
 * registers milliseconds and larger units, and sets the value range from Duration's minimum and
 * maximum in milliseconds. It converts between units by building a Duration in the source unit and
 * reading it back in the target unit. The static constructor builds the one instance that Instance
 * returns.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    [MiscCategory(MiscCategory.BusinessLogic)]
    [MeasurementCategory(MeasurementCategory.WebExperience)]
    [SinglePropertyAccessor(2147483647, InformationElementName, PropertyAccessorType.Get)]
    [Description(InformationElementIdentity.SocialNetworkWeiboTotalDuration)]
    public sealed partial class SocialNetworkWeiboTotalDurationDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constant name that the SinglePropertyAccessor attribute reads.
        /// </summary>
        private const string InformationElementName = "SocialNetworkWeiboTotalDuration";

        private static readonly SocialNetworkWeiboTotalDurationDescriptor OnlyOneInstance;

        protected sealed override void OnAddUnits()
        {
            // Milliseconds is registered first and is the only unit given the range and offset
            // flags; the later units are added without options.
            this.Add(Unit.Milliseconds, UnitOptions.RangeValid | UnitOptions.OffsetValid);
            this.Add(Unit.Seconds);
            this.Add(Unit.Minutes);
            this.Add(Unit.Hours);
            this.Add(Unit.Days);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bounds are Duration.MinValue and MaxValue in milliseconds; .Value throws
            // InvalidOperationException if either conversion gives null.
            unitDescriptor.ValueRange.Set(Duration.MinValue.ToDouble(Unit.Milliseconds).Value,
                                          Duration.MaxValue.ToDouble(Unit.Milliseconds).Value,
                                          Colors.Green);
        }

        /// <summary>
        /// Builds a Duration from the source value and unit, then reads it back in the new unit. If
        /// Duration cannot give a value in that unit, the method returns false.
        /// </summary>
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            // An out parameter must be set before any return, so a failed conversion reports 0.0
            // with false.
            newValue = 0.0;

            var duration = new Duration(sourceValue, sourceUnit);

            var value = duration.ToDouble(newUnit);

            if (value == null)
            {
                return false;
            }

            newValue = value.Value;

            return true;
        }

        /// <summary>
        /// Runs once before first use, so every caller shares one descriptor.
        /// </summary>
        static SocialNetworkWeiboTotalDurationDescriptor()
        {
            SocialNetworkWeiboTotalDurationDescriptor.OnlyOneInstance =
                new SocialNetworkWeiboTotalDurationDescriptor();
        }

        /// <summary>
        /// Gets the only instance of the descriptor of this information element.
        /// </summary>
        /// <value>The instance.</value>
        public static SocialNetworkWeiboTotalDurationDescriptor Instance
        {
            get
            {
                return SocialNetworkWeiboTotalDurationDescriptor.OnlyOneInstance;
            }
        }
    }
}
