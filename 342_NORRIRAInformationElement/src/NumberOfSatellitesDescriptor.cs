/*
 * Singleton descriptor for integer satellite counts. It adds no units, ranges or conversions of
 * its own. Its one instance is built by the static constructor and exposed through Instance.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [Description(IEIdentities.NumberOfSatellites)]
    [MiscCategory(MiscCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [MeasurementCategory(MeasurementCategory.Network)]
    public sealed partial class NumberOfSatellitesDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly NumberOfSatellitesDescriptor m_instance;

        public static NumberOfSatellitesDescriptor Instance
        {
            get { return m_instance; }
        }

        static NumberOfSatellitesDescriptor()
        {
            m_instance = new NumberOfSatellitesDescriptor();
        }
    }
}
