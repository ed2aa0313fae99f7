using System;
using System.Globalization;

namespace NORRIRA.Equipment.LG.Utility.Net
{
    public class MACAddress
    {
        private Byte[] m_address;

        /// <summary>
        /// Gets the broadcast address.
        /// </summary>
        /// <value>The broadcast address.</value>
        public static MACAddress BroadcastAddress
        {
            get
            {
                return new MACAddress("FF-FF-FF-FF-FF-FF");
            }
        }
        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public byte[] Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MACAddress"/> class.
        /// </summary>
        public MACAddress(Byte[] address)
        {
            m_address = new Byte[6];
            m_address = address;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MACAddress"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        public MACAddress(String address)
        {
            m_address = new Byte[6];
            String[] Strings = null;
            if (address.IndexOf("-", StringComparison.OrdinalIgnoreCase) > 0)
            {
                Strings = address.Split('-');
            }
            else
            {
                if (address.IndexOf(":", StringComparison.OrdinalIgnoreCase) > 0)
                {
                    Strings = address.Split(':');
                }
                else
                {
                    return;
                }
            }
            m_address = new Byte[Strings.Length];
            for (int i = 0; i < m_address.Length; i++)
            {
                m_address[i] = Convert.ToByte(Strings[i], 16);
            }

        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        public override string ToString()
        {
            return ToString(':');
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <param name="separator">The separator.</param>
        public String ToString(char separator)
        {
            string result = string.Empty;
            for (int i = 0; i < m_address.Length; i++)
            {
                if (m_address[i] < 16)
                {
                    result += "0" + String.Format(CultureInfo.CurrentCulture, "{0:X}", m_address[i]) + separator.ToString();
                }
                else
                {
                    result += String.Format(CultureInfo.CurrentCulture, "{0:X}", m_address[i]) + separator.ToString();
                }
            }
            return result.ToUpper(CultureInfo.CurrentCulture).Substring(0, result.Length - 1);
        }
    }
}
