using System.Management;

namespace Root.Cimv2.Win32
{
    /// <summary>
    /// Wraps one Win32_NetworkAdapter WMI object, as NetworkAdapterCollection hands them out.
    /// </summary>
    public class NetworkAdapter
    {
        private ManagementObject m_privateLateBoundObject;

        public NetworkAdapter(ManagementObject theObject)
        {
            m_privateLateBoundObject = theObject;
        }

        public ManagementObject LateBoundObject => m_privateLateBoundObject;
    }
}
