/*
 * Holds what a scanner reports it supports: a spectrum flag and, per protocol, a list of bands.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Caltavel
{
    [Serializable]
    internal class Capabilities
    {
        // Dictionary<Protocol, List<CaltavelBand>>
        Dictionary<Enum.Protocol, List<Enum.CaltavelBand>> m_protocolBandList = new Dictionary<Enum.Protocol, List<Enum.CaltavelBand>>();

        bool f_hasSpectrum = false;
        public bool HasSpectrum
        {
            get { return f_hasSpectrum; }
            set { f_hasSpectrum = value; }
        }

        /// <summary>
        /// Appends the band to the protocol's list, creating the list on first use; a band added
        /// twice appears twice.
        /// </summary>
        public void SetProtocolAddBand(Enum.Protocol protocol, Enum.CaltavelBand band)
        {
            if (m_protocolBandList.ContainsKey(protocol))
            {
                List<Enum.CaltavelBand> l = m_protocolBandList[protocol];
                l.Add(band);
            }
            else
            {
                List<Enum.CaltavelBand> l = new List<Enum.CaltavelBand>();
                l.Add(band);
                m_protocolBandList.Add(protocol, l);
            }
        }

        /// <summary>
        /// Returns the stored list itself, so changes made by a caller affect it, or null for a
        /// protocol that has no bands added.
        /// </summary>
        public List<Enum.CaltavelBand> GetBandsForProtocol(Enum.Protocol protocol)
        {
            if (m_protocolBandList.ContainsKey(protocol))
                return m_protocolBandList[protocol];

            return null;
        }
    }
}
