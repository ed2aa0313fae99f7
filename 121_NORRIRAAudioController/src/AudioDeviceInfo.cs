/*
 * Keeps a device's identity, vendor and product numbers, a display name cut short before its first
 * parenthesis, and its channel count. Dispose only sets a flag and releases nothing.
 */
using System;
using System.Globalization;

namespace NORRIRA.AudioController
{
    internal class AudioDeviceInfo : IDisposable
    {
        internal AudioDeviceInfo(int identity, int vendorIdentity, int productIdentity, string name, int channel)
        {
            this.m_identity = identity;
            this.m_vendorIdentity = vendorIdentity;
            this.m_productIdentity = productIdentity;

            int index = name.IndexOf('(');
            // The cut also drops the character before '(': "Mic (USB)" gives index 4, total 3,
            // name "Mic". A name that starts with '(' gives total -1, and Substring throws.
            int total = index != -1 ? index - 1 : name.Length;

            this.m_name = string.Format(
                CultureInfo.InvariantCulture,
                "{0}",
                name.Substring(0, total));

            this.m_channels = channel;
        }

        internal int Identity => this.m_identity;

        internal int VendorIdentity => this.m_vendorIdentity;

        internal int ProductIdentity => this.m_productIdentity;

        internal string Name => this.m_name;

        /// <summary>
        /// Only exactly two channels counts as stereo.
        /// </summary>
        internal bool IsStereoSupported => this.m_channels == 2;

        private void Dispose(bool disposing)
        {
            if (m_disposed)
            {
                return;
            }

            // Repeat calls return early, and there are no resources to free.
            m_disposed = true;
        }

        #region "Dispose"

        /// <summary>
        /// Dispose the Audio Device Information
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private int m_identity;
        private int m_vendorIdentity;
        private int m_productIdentity;
        private string m_name;
        private int m_channels;

        private bool m_disposed;
    }
}
