namespace NORRIRA.Refinement.Contract
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using DataModel;
    using Domain.Refinement.Contract;

    /// <summary>
    /// Serializable container and collection of <see cref="InformationElementContract"/>s.
    /// </summary>
    [DataContract(Name = "InformationElementContainer", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class InformationElementContainer : SerializableContainer
    {
        [DataMember(Name = "InformationElementContracts", IsRequired = true)]
        private IList<InformationElementContract> informationElementContracts;

        /// <summary>
        /// Holds the contracts of the information elements; an element without a contract is left out.
        /// </summary>
        public InformationElementContainer(UtcTime time, SerializableContainerType containerType, IEnumerable<Domain.Refinement.InformationElement> informationElements)
            : this(time, containerType, informationElements.Select(Domain.Refinement.InformationElement.ToContract).Where(c => c != null))
        {
        }

        public InformationElementContainer(UtcTime time, SerializableContainerType containerType, IEnumerable<InformationElementContract> informationElementContracts)
            : base(time, containerType)
        {
            this.informationElementContracts = informationElementContracts.ToList();
        }

        public IEnumerable<InformationElementContract> InformationElementContracts
        {
            get { return this.informationElementContracts; }
        }
    }
}
