/*
 * Carries a band descriptor's identity and name as the surrogate's two content values, and its
 * center frequency, bandwidth and technology as ordered data members, then turns them back into a
 * BandDescriptor. The data member named CenterFrequency feeds the CenterFrequencyStep property.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    [DataContract(Name = "BandDescriptor", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class BandDescriptorSurrogate : ContentSurrogate<Guid, Name>
    {
        #region Deserialized Member(s)

        [DataMember(Name = "CenterFrequency", Order = 0)]
        internal Frequency m_centerFrequency;

        [DataMember(Name = "Bandwidth", Order = 1)]
        internal Frequency m_bandwidth;

        [DataMember(Name = "TechnologyDescriptor", Order = 2)]
        internal TechnologyDescriptor m_technology;

        #endregion

        #region ContentSurrogate<Guid, Name> Implementation(s)

        protected override object OnCreateRealObject(Guid first, Name second)
        {
            // The five-argument constructor throws on a null frequency and on an empty identity,
            // so incomplete data fails here instead of producing a partial descriptor.
            return new BandDescriptor(first, second, m_centerFrequency, m_bandwidth, m_technology);
        }

        #endregion
    }
}
