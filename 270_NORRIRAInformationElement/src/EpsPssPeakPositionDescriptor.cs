using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents the information element descriptor for the eps pss peak position and holds all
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
    [MiscCategory(Domain.Refinement.MiscCategory.EpsCell)]
    [Domain.Refinement.Description(InformationElementIdentity.EpsPssPeakPosition)]
    [MultiplePropertyAccessor(PropertyAccessorType.Read, InformationElementDimensionIdentity.EpsPssPeakIndex)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    public sealed partial class EpsPssPeakPositionDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak position and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        static readonly EpsPssPeakPositionDescriptor OneAndOnlyInstance = new EpsPssPeakPositionDescriptor();

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak position and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        public static EpsPssPeakPositionDescriptor Instance
        {
            // Always returns the instance built by the static initializer, so every caller shares
            // one descriptor object for this element kind.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak position and holds all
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
            // The contract must be InformationElementContract<int[]>, as the ContractType
            // attribute declares. The as cast turns any other contract into null. The array
            // carries one position per entry of the EpsPssPeakIndex dimension named in the
            // MultiplePropertyAccessor attribute.
            return new EpsPssPeakPosition(contract as InformationElementContract<int[]>);
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak position and holds all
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
            // Samples is the only unit, bounded 0 to 48000. Each peak position is one int in this
            // unit, which is why the descriptor is typed on int while the contract carries int[].
            Add(Unit.Samples, 0, 48000, UnitOptions.Default);
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pss peak position and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Must match the bounds added in OnAddUnits. If the range changes in only one place,
            // the unit and its value range disagree.
            unitDescriptor.ValueRange.Set(0, 48000);
        }
    }
}
