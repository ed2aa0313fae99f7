using System;

namespace NORRIRA.Equipment.LG.Utility.Net
{
    public class ArpEntry
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpEntry"/> class.
        /// </summary>
        public ArpEntry()
        {

        } 

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpEntry"/> class.
        /// </summary>
        /// <param name="adapterIndex">Index of the adapter.</param>
        /// <param name="mac">The mac.</param>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="entryType">Type of the entry.</param>
        public ArpEntry(int adapterIndex, MACAddress mac, System.Net.IPAddress ipAddress, ArpEntryType entryType)
        {
            AdapterIndex = adapterIndex;
            MAC = mac;
            IPAddress = ipAddress;
            EntryType = entryType;
        }
        #endregion

        #region Properties

        private int m_adapterIndex;

        /// <summary>
        /// Gets or sets the index of the adapter.
        /// </summary>
        /// <value>The index of the adapter.</value>
        public int AdapterIndex
        {
            get { return m_adapterIndex; }
            set { m_adapterIndex = value; }
        }
        private MACAddress m_mac;

        /// <summary>
        /// Gets or sets the MAC.
        /// </summary>
        /// <value>The MAC.</value>
        public MACAddress MAC
        {
            get { return m_mac; }
            set { m_mac = value; }
        }
        private System.Net.IPAddress m_IPAddress;

        /// <summary>
        /// Gets or sets the IP address.
        /// </summary>
        /// <value>The IP address.</value>
        public System.Net.IPAddress IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }
        private ArpEntryType m_entryType;

        /// <summary>
        /// Gets or sets the type of the entry.
        /// </summary>
        /// <value>The type of the entry.</value>
        public ArpEntryType EntryType
        {
            get { return m_entryType; }
            set { m_entryType = value; }
        }

        #endregion

    }
}
