/*
 * Lists the machine's network adapters whose type is Ethernet, in the order the system reports
 * them.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace NORRIRA.Equipment.SocialNetwork.Weibo.Utility
{
    /// <summary>
    /// 网络信息接口类
    /// </summary>
    public static class NetworkInterfaceHelper
    {
        /// <summary>
        /// 获取当前可用的网络适配器
        /// </summary>
        /// <returns></returns>
        public static List<NetworkInterface> RetrieveAllAvailableNetworkInterface()
        {
            List<NetworkInterface> result = new List<NetworkInterface>();
            NetworkInterface[] networkInterfaceList = NetworkInterface.GetAllNetworkInterfaces();
            for (int i = 0; i < networkInterfaceList.Length; i++)
            {
                NetworkInterface networkInterface = networkInterfaceList[i];
                // Only the adapter type is checked. Wireless, loopback and other adapters are left
                // out whether or not they are up, and an Ethernet adapter that is down is still
                // returned.
                if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    result.Add(networkInterface);
                }
            }

            return result;
        }
    }
}
