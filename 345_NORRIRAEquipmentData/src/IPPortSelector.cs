namespace NORRIRA.Equipment.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using Microsoft.Practices.EnterpriseLibrary.Common;
    using NORRIRA.Core;
    using NORRIRA.Core.Utilities;

    /// <summary>
    /// 提供IP端口号查找功能。
    /// </summary>
    internal class IPPortSelector
    {
        /// <summary>
        /// 已分配的TCP协议端口。
        /// </summary>
        static readonly List<int> AllocatedTcpPorts = new List<int>();

        /// <summary>
        /// 已分配的UDP协议端口。
        /// </summary>
        static readonly List<int> AllocatedUdpPorts = new List<int>();

        /// <summary>
        /// Internal 用于线程安全性
        /// </summary>
        static readonly object SynchRoot = new object();

        /// <summary>
        /// 获取空闲的TCP端口。
        /// </summary>
        /// <param name="numberOfPorts">端口数量</param>
        /// <param name="localIPAddress">本地IP地址。</param>
        /// <returns>获取空闲的TCP端口</returns>
        public static IList<int> GetFreeTcpPorts(int numberOfPorts, IPAddress localIPAddress)
        {
            lock (SynchRoot)
            {
                IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
                return GetFreePorts(numberOfPorts, localIPAddress, ipGlobalProperties.GetActiveTcpConnections(),
                    ipGlobalProperties.GetActiveTcpListeners(), true);
            }
        }

        /// <summary>
        /// 获取空闲的UDP端口。
        /// </summary>
        /// <param name="numberOfPorts">端口数量</param>
        /// <param name="localIPAddress">本地IP地址。</param>
        /// <returns>获取空闲的UDP端口</returns>
        public static IList<int> GetFreeUdpPorts(int numberOfPorts, IPAddress localIPAddress)
        {
            lock (IPPortSelector.SynchRoot)
            {
                return GetFreePorts(numberOfPorts, localIPAddress,
                    new System.Collections.ObjectModel.Collection<TcpConnectionInformation>(),
                    IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners(), false);
            }
        }

        /// <summary>
        /// 释放端口
        /// </summary>
        /// <param name="ports">要释放的 端口列表</param>
        public static void FreePorts(ICollection<PortEntry> ports)
        {
            lock (SynchRoot)
            {
                foreach (PortEntry port in ports)
                {
                    if (port.PortType == TransportType.Tcp)
                    {
                        AllocatedTcpPorts.Remove(port.Port);
                    }
                    if (port.PortType == TransportType.Udp)
                    {
                        AllocatedUdpPorts.Remove(port.Port);
                    }
                }
            }
        }


        /// <summary>
        /// Gets the free ports.
        /// </summary>
        /// <param name="numberOfPorts">端口数量</param>
        /// <param name="localIPAddress">The local IP address.</param>
        /// <param name="tcpConnections">The TCP connections.</param>
        /// <param name="listeners">The listeners.</param>
        /// <param name="isTcp">isTcp</param>
        /// <returns>The free ports.</returns>
        internal static IList<int> GetFreePorts(int numberOfPorts, IPAddress localIPAddress, IEnumerable<TcpConnectionInformation> tcpConnections, IEnumerable<IPEndPoint> listeners, bool isTcp)
        {
            int randomPortMinValue = 49152;
            int randomPortMaxValue = 65535;

            System.Random random = new System.Random((int)System.DateTime.Now.Ticks);

            IList<int> freePorts = new List<int>();

            int port = random.Next(randomPortMinValue, randomPortMaxValue);
            int randomPort = port;
            int counter = 0;

            //  This algorithm gets a tad expensive once the 
            //  ports start filling up, but it is still ok.
            while (counter < numberOfPorts)
            {
                while (IsPortTaken(tcpConnections, listeners, freePorts, localIPAddress, port, isTcp))
                {
                    port = IncrementPort(port, randomPortMinValue, randomPortMaxValue, randomPort);
                }

                freePorts.Add(port);

                if (isTcp)
                {
                    AllocatedTcpPorts.Add(port);
                }
                else
                {
                    AllocatedUdpPorts.Add(port);
                }

                //  Each time we do a successful search we
                //  increment the last port that we used, hoping to
                //  find the next availible one right above.
                port = IncrementPort(port, randomPortMinValue, randomPortMaxValue, randomPort);

                counter++;
            }

            return freePorts;
        }

        /// <summary>
        /// Determines whether [is port taken] [the specified TCP connections].
        /// </summary>
        /// <param name="tcpConnections">The TCP connections.</param>
        /// <param name="listeners">The listeners.</param>
        /// <param name="allocatedPorts">The allocated ports.</param>
        /// <param name="localIPAddress">The local IP address.</param>
        /// <param name="localPort">The local port.</param>
        /// <param name="isTcp">isTcp</param>
        /// <returns>
        ///   <c>true</c> if [is port taken] [the specified TCP connections]; otherwise, <c>false</c>.
        /// </returns>
        internal static bool IsPortTaken(IEnumerable<TcpConnectionInformation> tcpConnections, IEnumerable<IPEndPoint> listeners, IEnumerable<int> allocatedPorts, IPAddress localIPAddress, int localPort, bool isTcp)
        {
            bool portInUse = tcpConnections.Any(tcpConnectInfo => (tcpConnectInfo.LocalEndPoint.Address.Equals(IPAddress.Loopback) ||
                    tcpConnectInfo.LocalEndPoint.Address.Equals(IPAddress.Any)
                || tcpConnectInfo.LocalEndPoint.Address.Equals(localIPAddress))
                && tcpConnectInfo.LocalEndPoint.Port == localPort);

            if (!portInUse)
            {
                portInUse = listeners.Any(ipEndPoint => (ipEndPoint.Address.Equals(IPAddress.Loopback) ||
                    ipEndPoint.Address.Equals(IPAddress.Any)
                    || ipEndPoint.Address.Equals(localIPAddress))
                    && ipEndPoint.Port == localPort)
                    || allocatedPorts.Any(allocatedPort => allocatedPort == localPort);
            }

            if (!isTcp)
            {
                return portInUse || AllocatedUdpPorts.Any(allocatedPort => allocatedPort == localPort);
            }

            if (AllocatedTcpPorts.Any(allocatedPort => allocatedPort == localPort))
            {
                portInUse = true;
            }

            return portInUse;
        }

        /// <summary>
        /// Increment Open Port. Throws if it increments to and back to the start port.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="minValue">The min value.</param>
        /// <param name="maxValue">The max value.</param>
        /// <param name="abortValue">The abort value.</param>
        /// <returns>free port</returns>
        /// <exception cref="System.InvalidOperationException">Could not find a open port in the allowed port range.</exception>
        private static int IncrementPort(int port, int minValue, int maxValue, int abortValue)
        {
            port = (port == maxValue) ? minValue : port + 1;

            if (port == abortValue)
            {
                throw new System.InvalidOperationException("Could not find a open port in the allowed port range.");
            }

            return port;
        }
    }
}
