/*
 * Describes EpsRachLatency as an LTE element in the Other category with an Int32 value, read
 * through the Absolute accessor rather than Value. It also provides the one shared descriptor
 * instance, built during static initialization.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    [Domain.Description(IdentityRepository.InformationElementIdentity.EpsRachLatency)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
    [Refinement.MiscCategory(Domain.MiscCategory.Other)]
    [Refinement.SinglePropertyAccessor(Domain.PropertyAccessorType.Absolute)]
    public sealed partial class EpsRachLatencyDescriptor : Refinement.ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary> Instance object of EpsRachLatency. </summary>
        private static readonly EpsRachLatencyDescriptor m_instance = new EpsRachLatencyDescriptor();

        /// <summary> Gets the one and only instance of the EpsRachLatency type. </summary>
        public static EpsRachLatencyDescriptor Instance
        {
            // Returns the object made once by the static field initializer, never a new one.
            get { return EpsRachLatencyDescriptor.m_instance; }
        }
    }
}
