using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents the information element descriptor for the eps pss peak power and holds all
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
    [Domain.Refinement.Description(InformationElementIdentity.EpsPssPeakPower)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.EpsPssPeakIndex)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsPssPeakPowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak power and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        static readonly EpsPssPeakPowerDescriptor OneAndOnlyInstance = new EpsPssPeakPowerDescriptor();

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak power and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        public static EpsPssPeakPowerDescriptor Instance
        {
            // The static initializer builds the only instance. Every caller and every power
            // element shares it, since it holds no measurement state.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak power and holds all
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
            // Expects InformationElementContract<double?[]>, matching ContractType. The as cast
            // turns any other contract type into null before it reaches the constructor. Null
            // entries in the array stand for peaks without a power value.
            return new EpsPssPeakPower(contract as InformationElementContract<double?[]>);
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak power and holds all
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
            // Decibel is the only unit, bounded -21 to 27. The bounds apply to each peak's power,
            // which is why the descriptor is typed on double while the contract carries an array.
            // It is keyed by the same EpsPssPeakIndex dimension as the peak position.
            Add(Unit.Decibel, -21, 27, UnitOptions.Default);
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak power and holds all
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
            // Must repeat the -21 to 27 bounds from OnAddUnits; change both together.
            unitDescriptor.ValueRange.Set(-21, 27);
        }
    }
}
