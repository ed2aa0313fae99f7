using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// ID: 37011
    /// Description: Position of the minimum preamble distribution
    /// </summary>
    public sealed partial class EpsTddPositionOfMinimumkDistribution : InformationElement<EpsTddPositionOfMinimumkDistribution, ReadOnlyCollection<double>>
    {
        /// <summary>
        /// Converts this instance into a <see cref="System.String"/>.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data if this object contains one or multiple values by key.</param>
        /// <param name="unit">A representatation of measurement by which a point of data depends.</param>
        /// <returns> An instace of <see cref="System.String"/></returns>
        public override string ToString(int key, Unit unit) 
        {
            var result = string.Empty;
            var doubleValueByKeyAndUnit = ToDouble(key, unit);
            if(doubleValueByKeyAndUnit.HasValue)
            {
                result = string.Format(CultureInfo.InvariantCulture, "{0:0.###}", doubleValueByKeyAndUnit.Value);
            }
            return result;
        }

        /// <summary>
        /// Converts this instance into a <see cref="System.Nullable{double}"/>.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data if this object contains one or multiple values by key.</param>
        /// <param name="unit">A representatation of measurement by which a point of data depends.</param>
        /// <returns> An instace of <see cref="System.Nullable{double}"/></returns>
        public override double? ToDouble(int key, Unit unit)
        {
            double? result = null;
	        if(IsValid(key, unit))
	        {
		        result = unit == Unit.PercentRatio ? Value[key] * 100 : Value[key];
	        }
	        return result;
        }

        /// <summary>
        /// Returns a value indicating whether the given <paramref name="key"/> is valid for this error.
        /// </summary>
        /// <param name="key">A key to identify a specific element of data.</param>
        /// <returns>True, if the given key is a valid key; otherwise, false.</returns>
        public override bool IsKeyValid(int key)
        {
	        if((key < 0) || (key > 9))
	        {
		        return false;
	        }

            return base.IsKeyValid(key);
        }
    }

    /// <summary>
    /// Composer for <see cref="EpsTddPositionOfMinimumkDistribution"/>.
    /// LTE TDD position of minimum preamble distribution pattern
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsTddPositionOfMinimumkDistribution)]
    public abstract class EpsTddPositionOfMinimumkDistributionComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Create a new <see cref="EpsTddPositionOfMinimumkDistribution"/>.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        /// <param name="value">Value for new <see cref="EpsTddPositionOfMinimumkDistribution"/>.</param>
        protected void Create(UtcTime utcTime, IEnumerable<double> value)
        {
            LatestEpsTddPositionOfMinimumkDistribution = new EpsTddPositionOfMinimumkDistribution(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsTddPositionOfMinimumkDistribution);
        }

        /// <summary>    
        /// Create <see cref="EpsTddPositionOfMinimumkDistribution"/> instance out of context and send it, if the latest one is in context.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != LatestEpsTddPositionOfMinimumkDistribution && LatestEpsTddPositionOfMinimumkDistribution.InContext)
            {
                LatestEpsTddPositionOfMinimumkDistribution = new EpsTddPositionOfMinimumkDistribution(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsTddPositionOfMinimumkDistribution);
            }
        }

        /// <summary>
        /// Gets or sets the latest object for <see cref="EpsTddPositionOfMinimumkDistribution"/>.
        /// </summary>
        protected EpsTddPositionOfMinimumkDistribution LatestEpsTddPositionOfMinimumkDistribution { get; private set; }
    }

    /// <summary>
    /// ID: 37011
    /// Description: LTE TDD position of minimum preamble distribution pattern
    /// </summary>
    [Description(InformationElementIdentity.EpsTddPositionOfMinimumkDistribution)]
    [RadioTechnology (RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.OnlyShowLatest)]
    [MultiplePropertyAccessor(PropertyAccessorType.Percentage, InformationElementDimensionIdentity.EpsTddPositionOfMinimumk)]
    public sealed partial class EpsTddPositionOfMinimumkDistributionDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsTddPositionOfMinimumkDistributionDescriptor OnlyInstance;

        /// <summary>
        /// Gets an instance of <see cref="ConcreteInformationElementDescriptor{T}"/>.
        /// </summary>
        public static EpsTddPositionOfMinimumkDistributionDescriptor Instance { get { return OnlyInstance; } }

        /// <summary>
        /// Override this method to add units available for a reader of <see cref="EpsTddPositionOfMinimumkDistribution"/> class.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Do not use 'Normal' field of UnitOptions here!
            Add(Unit.PercentRatio, 0, 100, UnitOptions.PreferredForDisplay | UnitOptions.PreferredForExport);
        }

        static EpsTddPositionOfMinimumkDistributionDescriptor()
        {
            OnlyInstance = new EpsTddPositionOfMinimumkDistributionDescriptor();
        }
    }
}
