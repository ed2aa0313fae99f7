/*
 * Serializable descriptor that fixes the air-interface category and the Pelrebex producer and adds
 * the name of a separate AT port.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Pelrebex
{
    [Serializable]
    public class PelrebexChannelDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Stored as given, with no validation; null until assigned.
        /// </summary>
        private string m_atPortName;

        public PelrebexChannelDescriptor()
            : base(ChannelCategory.AirInterface, ProducerIdentity.Pelrebex)
        {
        }

        public string AtPortName
        {
            get { return m_atPortName; }
            set { m_atPortName = value; }
        }
    }
}
