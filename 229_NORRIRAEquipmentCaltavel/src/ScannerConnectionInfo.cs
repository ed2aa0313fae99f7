/*
 * Holds the connection details for one scanner: a descriptor, a Created flag, and an
 * address-and-port text that is split into an IPAddress and an int port each time it is assigned.
 * Address and Port have private setters, so assigning IPandPort is the only way to change them,
 * and parsing happens inside that setter rather than when the values are read.
 */
using System;
using System.Globalization;
using System.Net;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Caltavel
{
    [Serializable]
    internal class ScannerConnectionInfo
    {
        CaltavelDescriptor descriptor;

        #region Properties
        internal CaltavelDescriptor Descriptor
        {
            get
            {
                return descriptor;
            }
            set
            {
                descriptor = value;
            }
        }

        internal IPAddress Address { get; private set; }

        internal int Port { get; private set; }

        /// <summary>
        /// Raw text of the form address, colon, port; the getter returns it unchanged even when
        /// parsing it failed.
        /// </summary>
        string m_ipAndPort;
        internal string IPandPort
        {
            get
            {
                return m_ipAndPort;
            }
            set
            {
                m_ipAndPort = value;
                // Runs after the field is stored, because PopulateVariables reads m_ipAndPort
                // rather than the incoming value.
                PopulateVariables();
            }
        }

        bool isCreated;
        internal bool Created
        {
            get
            {
                return isCreated;
            }
            set
            {
                isCreated = value;
            }
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Populates the ipAddress and Port variables from the supplied IP and Port string.
        /// </summary>
        void PopulateVariables()
        {
            try
            {
                int colonIndex = m_ipAndPort.IndexOf(':');
                string ipString = m_ipAndPort.Substring(0, colonIndex);
                // Takes everything after the first colon: for a 14-character string with its colon
                // at index 8, the port text starts at index 9 and is 14 - 8 - 1 = 5 characters
                // long.
                string portString = m_ipAndPort.Substring(colonIndex + 1, m_ipAndPort.Length - colonIndex - 1);

                Address = IPAddress.Parse(ipString);

                this.Port = int.Parse(portString, CultureInfo.CurrentCulture);
            }
            catch (FormatException e)
            {
                // Only a FormatException is handled. It is traced, and Port keeps its earlier
                // value, while Address is already replaced if only the port text was malformed.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Exception Caught: {0}", e.Message);
            }
        }
        #endregion
    }
}
