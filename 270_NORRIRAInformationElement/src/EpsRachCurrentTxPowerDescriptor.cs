/*
 * Uses attributes to describe EpsRachCurrentTxPower as an LTE element in the Other category with a
 * Double value read through the Value accessor. It also holds the descriptor's single shared
 * instance, which is created once by the static initializer.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    [Domain.Description(IdentityRepository.InformationElementIdentity.EpsRachCurrentTxPower)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
    [Refinement.MiscCategory(Domain.MiscCategory.Other)]
    [Refinement.SinglePropertyAccessor(Domain.PropertyAccessorType.Value)]
    public sealed partial class EpsRachCurrentTxPowerDescriptor : Refinement.ConcreteInformationElementDescriptor<Double>
    {
        /// <summary> Instance object of EpsRachCurrentTxPower. </summary>
        private static readonly EpsRachCurrentTxPowerDescriptor m_instance = new EpsRachCurrentTxPowerDescriptor();

        /// <summary> Gets the one and only instance of the EpsRachCurrentTxPower type. </summary>
        public static EpsRachCurrentTxPowerDescriptor Instance
        {
            // Returns the instance built by the static initializer, so every caller shares one
            // descriptor object.
            get { return EpsRachCurrentTxPowerDescriptor.m_instance; }
        }
    }
}
