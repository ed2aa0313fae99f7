/*
 * Uses attributes to describe EpsPuschResourceBlocksPercentage as an LTE element in the Other
 * category, read through the Value accessor, with Byte as the descriptor's value type. One shared
 * instance is built during static initialization and returned by Instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    [Domain.Description(IdentityRepository.InformationElementIdentity.EpsPuschResourceBlocksPercentage)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
    [Refinement.MiscCategory(Domain.MiscCategory.Other)]
    [Refinement.SinglePropertyAccessor(Domain.PropertyAccessorType.Value)]
    public sealed partial class EpsPuschResourceBlocksPercentageDescriptor : Refinement.ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary> Instance object of EpsPuschResourceBlocksPercentageDescriptor. </summary>
        private static readonly EpsPuschResourceBlocksPercentageDescriptor m_instance = new EpsPuschResourceBlocksPercentageDescriptor();

        /// <summary> Gets the one and only instance of the EpsPuschResourceBlocksPercentage type. </summary>
        public static EpsPuschResourceBlocksPercentageDescriptor Instance
        {
            // Returns the object created by the static field initializer, so every caller gets the
            // same descriptor.
            get { return EpsPuschResourceBlocksPercentageDescriptor.m_instance; }
        }
    }
}
