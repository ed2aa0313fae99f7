/*
 * Describes the received byte-count element as an Int32 value for Cdma2000 in the call-performance
 * category, and exposes a single shared instance.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaTotalRlpBytesReceived)]
    [MiscCategory(MiscCategory.CallPerformance)]
    [RadioTechnology(RadioTechnology.Cdma2000)]
    [SinglePropertyAccessor(PropertyAccessorType.Long)]
    public sealed partial class CdmaRlpTotalBytesDownlinkDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Set once by the static constructor before the type is first used.
        /// </summary>
        private static readonly CdmaRlpTotalBytesDownlinkDescriptor m_instance;

        static CdmaRlpTotalBytesDownlinkDescriptor()
        {
            m_instance = new CdmaRlpTotalBytesDownlinkDescriptor();
        }

        /// <summary>
        /// Returns the same descriptor object on every call.
        /// </summary>
        public static CdmaRlpTotalBytesDownlinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
