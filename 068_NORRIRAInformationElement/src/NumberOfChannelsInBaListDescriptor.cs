/*
 * Describes the number of channels in BA list element: a Byte value read through a single
 * dictionary accessor rather than one per index, in the Neighbor category and for GSM only. One
 * shared descriptor is exposed through Instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.NumberOfChannelsInBaList)]
    [MiscCategory(Domain.Refinement.MiscCategory.Neighbor)]
    [SinglePropertyAccessor(PropertyAccessorType.IdDictionary)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class NumberOfChannelsInBaListDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary>
        /// Get the InformationElement descriptor.
        /// </summary>
        public static NumberOfChannelsInBaListDescriptor Instance { get { return m_instance; } }

        /// <summary>
        /// Runs once, before Instance is first read, so every caller gets this one descriptor.
        /// </summary>
        static NumberOfChannelsInBaListDescriptor()
        {
            m_instance = new NumberOfChannelsInBaListDescriptor();
        }

        private static readonly NumberOfChannelsInBaListDescriptor m_instance;
    }
}
