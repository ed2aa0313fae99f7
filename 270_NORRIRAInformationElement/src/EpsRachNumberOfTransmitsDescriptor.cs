/*
 * Uses attributes to describe EpsRachNumberOfTransmits as an LTE element in the Other category,
 * with an Int32 value read through the Absolute accessor. It also holds the descriptor's single
 * shared instance, created by the static initializer.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    [Domain.Description(IdentityRepository.InformationElementIdentity.EpsRachNumberOfTransmits)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
    [Refinement.MiscCategory(Domain.MiscCategory.Other)]
    [Refinement.SinglePropertyAccessor(Domain.PropertyAccessorType.Absolute)]
    public sealed partial class EpsRachNumberOfTransmitsDescriptor : Refinement.ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary> Instance object of EpsRachNumberOfTransmits. </summary>
        private static readonly EpsRachNumberOfTransmitsDescriptor m_instance = new EpsRachNumberOfTransmitsDescriptor();

        /// <summary> Gets the one and only instance of the EpsRachNumberOfTransmits type. </summary>
        public static EpsRachNumberOfTransmitsDescriptor Instance
        {
            // Returns the object built once by the static field initializer, so every caller
            // shares it.
            get { return EpsRachNumberOfTransmitsDescriptor.m_instance; }
        }
    }
}
