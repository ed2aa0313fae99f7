using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// ID: 37009
    /// Description: LTE TDD Np distribution pattern
    /// </summary>
    public sealed partial class EpsTddNpDistribution : InformationElement<EpsTddNpDistribution, IDictionary<int, double>>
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
            if (IsValid(key, unit))
            {
                double valueByKey;
                if (!Value.TryGetValue(key, out valueByKey))
                {
                    if (IsKeyValid(key))
                    {
                        result = 0;
                    }
                }
                else
                {
                    result = unit == Unit.PercentRatio ? valueByKey * 100 : valueByKey;
                }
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
	        if((key < 0) || (key > 88))
	        {
		        return false;
	        }

            return base.IsKeyValid(key);
        }
    }

    /// <summary>
    /// Composer for <see cref="EpsTddNpDistribution"/>.
    /// LTE TDD Np distribution pattern
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsTddNpDistribution)]
    public abstract class EpsTddNpDistributionComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Create a new <see cref="EpsTddNpDistribution"/>.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        /// <param name="value">Value for new <see cref="EpsTddNpDistribution"/>.</param>
        protected void Create(UtcTime utcTime, IDictionary<int, double> value)
        {
            LatestEpsTddNpDistribution = new EpsTddNpDistribution(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsTddNpDistribution);
        }

        /// <summary>
        /// Create <see cref="EpsTddNpDistribution"/> instance out of context and send it, if the latest one is in context.
        /// </summary>
        /// <param name="utcTime">Time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(null != LatestEpsTddNpDistribution && LatestEpsTddNpDistribution.InContext)
            {
                LatestEpsTddNpDistribution = new EpsTddNpDistribution(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsTddNpDistribution);
            }
        }

        /// <summary>
        /// Gets or sets the latest object for <see cref="EpsTddNpDistribution"/>.
        /// </summary>
        protected EpsTddNpDistribution LatestEpsTddNpDistribution { get; private set; }
    }

    /// <summary>
    /// ID: 37009
    /// Description: LTE TDD Np distribution pattern
    /// </summary>
    [Description(InformationElementIdentity.EpsTddNpDistribution)]
    [RadioTechnology (RadioTechnology.Lte)]    
    [MiscCategory(MiscCategory.OnlyShowLatest)]
    [SinglePropertyAccessor(0,"0",PropertyAccessorType.Percentage), SinglePropertyAccessor(1,"1",PropertyAccessorType.Percentage), SinglePropertyAccessor(3,"3",PropertyAccessorType.Percentage), SinglePropertyAccessor(5,"5",PropertyAccessorType.Percentage), SinglePropertyAccessor(8,"8",PropertyAccessorType.Percentage), SinglePropertyAccessor(11,"11",PropertyAccessorType.Percentage), SinglePropertyAccessor(13,"13",PropertyAccessorType.Percentage), SinglePropertyAccessor(16,"16",PropertyAccessorType.Percentage), SinglePropertyAccessor(22,"22",PropertyAccessorType.Percentage), SinglePropertyAccessor(27,"27",PropertyAccessorType.Percentage), SinglePropertyAccessor(41,"41",PropertyAccessorType.Percentage), SinglePropertyAccessor(44,"44",PropertyAccessorType.Percentage), SinglePropertyAccessor(55,"55",PropertyAccessorType.Percentage), SinglePropertyAccessor(66,"66",PropertyAccessorType.Percentage), SinglePropertyAccessor(88,"88",PropertyAccessorType.Percentage)]
    public sealed partial class EpsTddNpDistributionDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsTddNpDistributionDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets an instance of <see cref="ConcreteInformationElementDescriptor{T}"/>.
        /// </summary>
        public static EpsTddNpDistributionDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Override this method to add units available for a reader of <see cref="EpsTddNpDistribution"/> class.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Do not use 'Normal' field of UnitOptions here!
            Add(Unit.PercentRatio, 0, 100, UnitOptions.PreferredForDisplay | UnitOptions.PreferredForExport);
        }

        static EpsTddNpDistributionDescriptor()
        {
            OneAndOnlyInstance = new EpsTddNpDistributionDescriptor();
        }
    }
}
