using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents the information element descriptor for the eps pusch alpha and holds all
    /// static properties and methods of the requested information element.
    /// Information element descriptors characterize information elements. An information
    /// element can have several units. A descriptor instance can characterize any number
    /// of information element instances. On the other hand, as the descriptor bears no
    /// state and holds no information about actual measurement, an information element instance
    /// must have knowledge about its descriptor.
    /// Use information element descriptors when you create any kind of algorithm that only should interact
    /// with characteristics of information elements, like instantiate information elements on the fly.
    /// </summary>
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Active)]
    [MiscCategory(Domain.Refinement.MiscCategory.EpsCell)]
    [Domain.Refinement.Description(InformationElementIdentity.EpsPuschAlpha)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class EpsPuschAlphaDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// This class represents the information element descriptor for the eps pusch alpha and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        static readonly EpsPuschAlphaDescriptor OneAndOnlyInstance = new EpsPuschAlphaDescriptor();

        /// <summary>
        /// This class represents the information element descriptor for the eps pusch alpha and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        public static EpsPuschAlphaDescriptor Instance
        {
            // Returns the single instance built by the static initializer; all alpha elements
            // share it.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pusch alpha and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Expects InformationElementContract<double?>, which matches ContractType and what
            // EpsPuschAlpha.ToContract builds. The as cast turns any other contract into null.
            return new EpsPuschAlpha(contract as InformationElementContract<double?>);
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pusch alpha and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        protected override void OnAddUnits()
        {
            // This is a dimensionless value with unit None, bounded 0 to 1. There is a single
            // value per element, as the SinglePropertyAccessor attribute states.
            Add(Unit.None, 0, 1, UnitOptions.Default);
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pusch alpha and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Must match the 0 to 1 bounds of OnAddUnits; change both together.
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }
}
