/*
 * Manages the machine's IPv4 routing table and interface settings through the Windows IP Helper
 * API, and switches interfaces to DHCP through netsh. The public route methods find a next hop
 * with GetDefaultGatewayForInterface and a metric with InternalGetMetric. They then write rows
 * through the P/Invoke declarations in NativeMethods and look up existing routes by reading the
 * whole forward table with InternalGetIpForwardTable. Lookups take a fresh snapshot of the table
 * on every call and copy each row into a managed IpForwardRow, so no route state is cached between
 * calls. Every trace goes to the Configuration category and carries the mediator's data channel
 * label when a mediator was supplied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Implements IIPHelpers. Most public methods report a Win32 failure by returning false rather
    /// than throwing, but errors raised outside their try blocks still reach the caller.
    /// </summary>
    [Serializable]
    internal class IPHelpers : IIPHelpers
    {
        /// <summary>
        /// Return code that InternalGetIpForwardTable treats as an empty table rather than an
        /// error.
        /// </summary>
        private const int ErrorNoData = 232;
        /// <summary>
        /// Milliseconds to wait for each netsh run. Running past it is only logged; the process is
        /// not stopped.
        /// </summary>
        private const int EnableDhcpTimeout = 5000;
        /// <summary>
        /// Used only to build the trace label in Trace; it may be null.
        /// </summary>
        private readonly DataServiceMediator mediator;

        /// <summary>
        /// Adds the route.
        /// </summary>
        /// <param name="interfaceIndex">The interface index.</param>
        /// <param name="destination">The destination.</param>
        /// <param name="mask">The mask.</param>
        /// <returns></returns>
        public bool AddRoute(int interfaceIndex, IPAddress destination, IPAddress mask)
        {
            // The metric comes from the adapter's IPv4 metric on NT 6 or later and from
            // configuration otherwise. InternalGetMetric runs before the overload's try block, so
            // its ArgumentException for an unknown adapter reaches the caller.
            return AddRoute(interfaceIndex, destination, mask, (int)InternalGetMetric(interfaceIndex));
        }

        /// <summary>
        /// Adds the route.
        /// </summary>
        /// <param name="interfaceIndex">The interface index.</param>
        /// <param name="destination">The destination.</param>
        /// <param name="mask">The mask.</param>
        /// <param name="metric">The metric.</param>
        /// <returns></returns>
        public bool AddRoute(int interfaceIndex, IPAddress destination, IPAddress mask, int metric)
        {
            // Returns true once InternalAddRoute returns without throwing, even on the path where
            // it finds no row to reuse and only logs a warning.
            bool success = false;

            try
            {
                // Passing true lets the interface's first unicast address act as the next hop when
                // no usable gateway is listed. With no address at all, nothing is added and the
                // method returns false.
                IPAddress gatewayAddress = GetDefaultGatewayForInterface(interfaceIndex, true);

                if (gatewayAddress != null)
                {
                    InternalAddRoute(interfaceIndex, destination, mask, (uint)metric, gatewayAddress);
                    success = true;
                    // Called only for its trace output, which lists the table after the change;
                    // the returned rows are discarded.
                    InternalGetIpForwardTable();
                }
            }
            catch (Win32Exception ex)
            {
                // 5010 is route does exist, causes when importing from file.
                if (ex.NativeErrorCode != 5010)
                {
                    // Win7 compatibility issue, do not log as an error
                    Trace(TraceEventType.Warning, ResourceData.FailedToAddRouteToInterface, ex.Message);
                }
                else
                {
                    // The route already exists, which is expected when routes are imported again,
                    // so only a verbose entry is written.
                    Trace(TraceEventType.Verbose, ResourceData.FailedToAddRouteToInterface, ex.Message);
                }
                
                // Only Win32Exception is caught here; any other exception from the gateway lookup
                // or the table read still propagates.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Deletes the route.
        /// </summary>
        /// <param name="interfaceIndex">The interface index.</param>
        /// <param name="destination">The destination.</param>
        /// <param name="mask">The mask.</param>
        /// <returns></returns>
        public bool DeleteRoute(int interfaceIndex, IPAddress destination, IPAddress mask)
        {
            // Starts true because InternalDeleteRoute only traces when no matching row exists, so
            // deleting a missing route still reports success.
            bool success = true;

            try
            {
                // Matches the row by interface, destination and exact mask; a route to the same
                // destination with another mask is left in place.
                InternalDeleteRoute(interfaceIndex, destination, mask);
            }
            catch (Win32Exception)
            {
                // Covers a failed table read as well as a failed native delete.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Determines whether [has route] [the specified interface index].
        /// </summary>
        /// <param name="interfaceIndex">The interface index.</param>
        /// <param name="destination">The destination.</param>
        /// <returns>
        /// 	<c>true</c> if [has route] [the specified interface index]; otherwise, <c>false</c>.
        /// </returns>
        public bool HasRoute(int interfaceIndex, IPAddress destination)
        {
            // Any mask matches here. The full table is read on every call, and a failed read
            // throws a Win32Exception to the caller.
            return (InternalGetIPForwardRow(interfaceIndex, destination) != null);
        }

        /// <summary>
        /// Adds or updates default route.
        /// </summary>
        /// <param name="interfaceIndex">The interface index.</param>
        /// <returns></returns>
        public bool AddOrUpdateDefaultRoute(int interfaceIndex)
        {
            bool success = false;
            // With the unicast fallback, an interface that has an address but no gateway still
            // gets a default route through its own address.
            IPAddress gatewayAddress = GetDefaultGatewayForInterface(interfaceIndex, true);

            if (gatewayAddress != null)
            {
                Trace(TraceEventType.Verbose, ResourceData.SettingDefaultRouteForInterface, interfaceIndex);

                /*
                 * Note: On Windows Vista or higher, default routes for some strange reason get auto configured even if automatic
                 * metric is set to false. Therefore do not bother to test if a default route exists, just set the route.
                 * This issue does not seem to occur on Windows XP.
                 */
                uint metric;

                // No platform check is made here, unlike InternalGetMetric, which also requires
                // Win32NT before asking the adapter for its metric.
                if (System.Environment.OSVersion.Version.Major >= 6)
                {
                    metric = InternalGetMetric(interfaceIndex);
                    success = this.CreateIpForwardEntry(IPAddress.Any, IPAddress.Any, metric, gatewayAddress, (uint)interfaceIndex) == 0;
                }
                else
                {
                    // The table reads before and after the write only trace its contents, so the
                    // log shows the route table on both sides of the change.
                    InternalGetIpForwardTable();
                    // On these systems the configured default metric is used directly instead of
                    // an adapter metric.
                    metric = DataServicesConfiguration.RoutesDefaultMetric;
                    success = this.CreateIpForwardEntry(IPAddress.Any, IPAddress.Any, metric, gatewayAddress, (uint)interfaceIndex) == 0;
                    InternalGetIpForwardTable();
                }
            }
            else
            {
                Trace(TraceEventType.Error, ResourceData.DidNotFindDefaultGateway);
            }

            return success;
        }

        /// <summary>
        /// Gets the default gateway for interface.
        /// </summary>
        /// <param name="interfaceIndex">Index of the interface.</param>
        /// <returns></returns>
        public IPAddress GetDefaultGatewayForInterface(int interfaceIndex)
        {
            return GetDefaultGatewayForInterface(interfaceIndex, false);
        }

        /// <summary>
        /// Determines whether [is DHCP enabled] [the specified network interface].
        /// </summary>
        /// <param name="networkInterface">The network interface.</param>
        /// <returns>
        /// 	<c>true</c> if [is DHCP enabled] [the specified network interface]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsDhcpEnabled(NetworkInterface networkInterface)
        {
            // A null interface, or one with no IPv4 properties, counts as not using DHCP.
            IPInterfaceProperties iPInterfaceProperties = null;
            if (networkInterface != null)
            {
                iPInterfaceProperties = networkInterface.GetIPProperties();
            }
            else
            {
                return false;
            }

            IPv4InterfaceProperties iPv4InterfaceProperties = iPInterfaceProperties.GetIPv4Properties();
            if (iPv4InterfaceProperties == null)
            {
                return false;
            }
            else
            {
                return iPv4InterfaceProperties.IsDhcpEnabled;
            }
        }

        /// <summary>
        /// Enables DHCP on the provided network interface.
        /// </summary>
        /// <param name="networkInterface">The network interface.</param>
        public void EnableDhcp(System.Net.NetworkInformation.NetworkInterface networkInterface)
        {
            // A null interface is ignored without a trace.
            if (networkInterface == null)
            {
                return;
            }

            Tracer.Write(TraceCategory.Configuration, TraceEventType.Information, ResourceData.SettingDhcpEnabledForInterface, networkInterface.Name);

            // In Dotnet2 when Dhcp enabled is set to false the change has time to update at WMI before dotnet2 gets to update the device settings. 
            // Unfortunately there is nothing else respond on Win Changed Message. In Donet4 when EnableDhcp is set - dotnet4 request a change and 
            // nothing else is done after this. Hence we need to call the netsh command one by one.

            Process process = new Process();
            // Output is redirected and read to its end after each run so the child process's
            // output is drained; no window is shown.
            process.StartInfo.FileName = "netsh";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;

            // The same Process object and StartInfo are reused for every command, with only
            // Arguments changed before each Start.
            string[] setDHcpCommandMethods = new string[2];
            setDHcpCommandMethods[0] = "dhcp";
            setDHcpCommandMethods[1] = "dhcpstatic";

            try
            {
                Tracer.Write(TraceCategory.Configuration, TraceEventType.Warning, ResourceData.SetingDhcpConnectionPropertiesStart);
                // The address command is run once, built from the first entry of the array and the
                // interface name.
                process.StartInfo.Arguments = string.Format(CultureInfo.CurrentCulture, "interface ip set address \"{0}\" {1}", setDHcpCommandMethods[0], networkInterface.Name);
                process.Start();
                // A timeout only writes a warning; ReadToEnd below still waits for the output
                // stream to close.
                if (!(process.WaitForExit(EnableDhcpTimeout)))
                {
                    Tracer.Write(TraceCategory.Configuration, TraceEventType.Warning, ResourceData.TimeoutWhenExecutingNetsh, setDHcpCommandMethods[0], networkInterface.Name);
                }

                process.StandardOutput.ReadToEnd();
            }
            catch (Exception ex)
            {
                // A failure of the address step is logged, and the DNS step below still runs
                // because it has its own try block.
                Tracer.Write(TraceCategory.Configuration, TraceEventType.Error, ResourceData.FailedToSetDhcpProperties, networkInterface.Name, ex.ToString());
            }

            try
            {
                // First try fast dhcp mehtod. Fast method is not supported on all network cards. If it is not supported try the static method.
                foreach (string networkGetWayValue in setDHcpCommandMethods)
                {
                    // Runs one netsh command for each array entry, both entries in turn, whatever
                    // the result of the previous run. An exception stops the remaining runs of
                    // this loop.
                    process.StartInfo.Arguments = string.Format(CultureInfo.CurrentCulture, "interface ip set dns \"{0}\" dhcp", networkGetWayValue, networkInterface.Name);
                    process.Start();
                    if (!(process.WaitForExit(EnableDhcpTimeout)))
                    {
                        Tracer.Write(TraceCategory.Configuration, TraceEventType.Warning, ResourceData.TimeoutWhenExecutingNetsh, networkGetWayValue, networkInterface.Name);
                    }

                    process.StandardOutput.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Configuration, TraceEventType.Error, ResourceData.FailedToSetDhcpProperties, networkInterface.Name, ex.ToString());
            }

            // Reached after both steps, because each step catches every exception.
            process.Dispose();
        }

        /// <summary>
        /// The mediator may be null; Trace then writes entries without a label.
        /// </summary>
        internal IPHelpers(DataServiceMediator mediator)
        {
            this.mediator = mediator;
        }

        /// <summary>
        /// Reads the IPv4 metric of the adapter whose Index equals interfaceIndex. It throws
        /// ArgumentException when that adapter is absent and Win32Exception for other API errors.
        /// </summary>
        internal static uint InternalGetMetric(int interfaceIndex)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT ||
                Environment.OSVersion.Version.Major < 6)
            {
                // Before NT 6 the adapter metric is not read; the configured route metric is
                // returned instead.
                return DataServicesConfiguration.RoutesDefaultMetric;
            }

            uint length = 0;
            uint metric = 0;
            IntPtr adaptersHandle = IntPtr.Zero;

            try
            {
                uint ret;

                // first probe for the allocation size we need for the call we are about to make
                do
                {
                    // The first pass allocates a zero-byte buffer. The API then writes the size it
                    // needs into length, and the loop frees and reallocates with that size while
                    // the call returns 111.
                    FreeHGlobal(ref adaptersHandle);
                    adaptersHandle = Marshal.AllocHGlobal((int)length);
                    // Family 0 and flags 0 are passed unchanged to the API; the reserved pointer
                    // must be zero.
                    ret = NativeMethods.GetAdaptersAddresses(0, 0, IntPtr.Zero, adaptersHandle, ref length);
                }
                while (ret == 111);

                if (ret == 0)
                {
                    IntPtr ptr = adaptersHandle;
                    bool foundAdapter = false;

                    // Walks the adapter list through each entry's Next pointer. Only the fields
                    // declared in IpAdapterAddressesVista are copied, so the walk relies on Next,
                    // not on the structure size.
                    do
                    {
                        IpAdapterAddressesVista ipAdapterAddresses =
                            (IpAdapterAddressesVista)Marshal.PtrToStructure(ptr, typeof(IpAdapterAddressesVista));

                        // Next is read before the index test, and the loop ends when it is zero,
                        // which is the last adapter.
                        ptr = ipAdapterAddresses.Next;

                        if (ipAdapterAddresses.Index == interfaceIndex)
                        {
                            metric = ipAdapterAddresses.Ipv4Metric;
                            foundAdapter = true;
                            break;
                        }
                    }
                    while (ptr != IntPtr.Zero);

                    if (!foundAdapter)
                    {
                        throw new ArgumentException(ResourceData.SystemDoesNotHaveThatNetworkAdapter, ResourceData.IndexOutOfRange);
                    }
                }
                else
                {
                    // if the buffer wasn't large enough to fill with the relevant information its an issue
                    // something else has gone wrong we should bail

                    if (ret == 232)
                    {
                        // The no-data code means the system listed no adapters, so it is reported
                        // the same way as a missing adapter.
                        throw new ArgumentException(ResourceData.SystemDoesNotHaveThatNetworkAdapter, ResourceData.IndexOutOfRange);
                    }
                    else
                    {
                        throw new Win32Exception((int)ret);
                    }
                }
            }
            finally
            {
                // Runs on success and on every throw, so the buffer from the last allocation is
                // released in all cases.
                FreeHGlobal(ref adaptersHandle);
            }

            return metric;
        }


        /// <summary>
        /// Returns managed copies of every IPv4 route row and traces each one. An empty list means
        /// the table was empty, and any other API failure throws Win32Exception.
        /// </summary>
        internal IList<IpForwardRow> InternalGetIpForwardTable()
        {
            IList<IpForwardRow> foundRows = new List<IpForwardRow>();
            uint length = 0;
            IntPtr ipForwardHandle = IntPtr.Zero;

            try
            {
                uint ret;

                do
                {
                    // Same probing pattern as InternalGetMetric: the buffer is resized to the
                    // length the API reports while it returns 122.
                    FreeHGlobal(ref ipForwardHandle);
                    ipForwardHandle = Marshal.AllocHGlobal((int)length);
                    // False asks for the table unsorted, so rows come back in whatever order the
                    // API gives them.
                    ret = NativeMethods.GetIpForwardTable(ipForwardHandle, ref length, false);
                }
                while (ret == 122);

                if (ret == 0)
                {
                    // The buffer starts with a four-byte entry count, so a shorter result is
                    // treated as holding no rows.
                    if (length >= 4)
                    {
                        IpForwardTable table = (IpForwardTable)Marshal.PtrToStructure(ipForwardHandle, typeof(IpForwardTable));
                        Trace(TraceEventType.Information, ResourceData.NumberOfEntries, table.NumberOfEntries);
                        Trace(TraceEventType.Information, ResourceData.ListingRouteTable);
                        // Rows sit right after the count. Each step advances by Marshal.SizeOf of
                        // the row layout, which is 14 four-byte fields packed as 56 bytes.
                        IntPtr rows = new IntPtr(ipForwardHandle.ToInt64() + Marshal.SizeOf(table));
                        for (int i = 0; i < table.NumberOfEntries; i++)
                        {
                            // Each row is copied into a new IpForwardRow object, so changing a
                            // returned row does not alter the system table.
                            IpForwardRow row = (IpForwardRow)Marshal.PtrToStructure(rows, typeof(IpForwardRow));
                            Trace(TraceEventType.Information, ResourceData.ListRouteTableEntry, row.ForwardDest.SafeToString(), row.ForwardMask.SafeToString(), row.ForwardNextHop.SafeToString(), row.ForwardIfIndex, row.ForwardMetric1);
                            foundRows.Add(row);
                            rows = new IntPtr(rows.ToInt64() + Marshal.SizeOf(row));
                        }
                    }
                }
                else if (ret != ErrorNoData)
                {
                    throw new Win32Exception((int)ret);
                }
            }
            finally
            {
                FreeHGlobal(ref ipForwardHandle);
            }

            return foundRows;
        }

        internal IPAddress GetDefaultGatewayForInterface(int index, bool useUnicastAsFallback)
        {
            IPAddress foundGateway = null;
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface selectedInterface in interfaces)
            {
                IPInterfaceProperties properties = selectedInterface.GetIPProperties();
                if (properties != null)
                {
                    // Interfaces without IPv4 are skipped before their IPv4 properties are read.
                    if (selectedInterface.Supports(NetworkInterfaceComponent.IPv4))
                    {
                        if (properties.GetIPv4Properties() != null)
                        {
                            if (properties.GetIPv4Properties().Index == index)
                            {
                                if (useUnicastAsFallback && properties.UnicastAddresses.Count > 0)
                                {
                                    foundGateway = properties.UnicastAddresses[0].Address;
                                    Trace(TraceEventType.Verbose, ResourceData.FoundUnicastAddress, index, foundGateway.SafeToString());
                                }

                                bool found = false;
                                for (int i = 0; i < properties.GatewayAddresses.Count; i++)
                                {
                                    IPAddress selectedGatewayIp = properties.GatewayAddresses[i].Address;
                                    Trace(TraceEventType.Verbose, ResourceData.FoundDefaultGateway, i, index, selectedGatewayIp.SafeToString());

                                    if (!selectedGatewayIp.Equals(InvalidGatewayIp))
                                    {
                                        foundGateway = selectedGatewayIp;
                                        found = true;
                                        Trace(TraceEventType.Verbose, ResourceData.DefaultGatewayFoundGatewayChoosen, index, foundGateway.SafeToString());
                                    }

                                    if (found)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Logged whenever nothing is found, including when no interface has this index.
            if (foundGateway == null)
            {
                Trace(TraceEventType.Warning, ResourceData.FoundIpV4InterfaceButWithoutUnicastOrGatewayIp, index);
            }

            return foundGateway;
        }

        /// <summary>
        /// Resets the handle to zero after freeing it, so the probing loops and their finally
        /// blocks can call this again without freeing the same block twice.
        /// </summary>
        private static void FreeHGlobal(ref IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(handle);
                handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Returns the Win32 exception description as Windows system gives it
        /// </summary>
        /// <param name="errorCode">Error Code given by Windows system.</param>
        /// <returns></returns>
        private string GetWin32ErrorDescription(int errorCode)
        {
            // The description is the message that a Win32Exception builds for the code, which is
            // then combined with the code through the resource template.
            string errorDescription = string.Empty;
            try
            {
                throw new System.ComponentModel.Win32Exception(errorCode);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                errorDescription = ex.Message;
            }
            return string.Format(ResourceData.Error_Win32_Template, errorCode, errorDescription);
        }

        /// <summary>
        /// Builds a route row from the given values and creates it. The native result is returned
        /// as is; 0 means success, and any other value is first traced with its system description.
        /// </summary>
        private int CreateIpForwardEntry(IPAddress forwardDest, IPAddress forwardMask, uint metric, IPAddress gateway, uint interfaceIndex)
        {
            IpForwardRow row = new IpForwardRow();
            row.ForwardDest = forwardDest;
            row.ForwardMask = forwardMask;
            row.ForwardMetric1 = metric;
            row.ForwardNextHop = gateway;
            row.ForwardIfIndex = interfaceIndex;
            // Protocol and type values are passed to the native row as given here, and
            // InternalAddRoute sets the same pair.
            row.ForwardProto = 3;
            row.ForwardType = 3;

            int result = (int)NativeMethods.CreateIpForwardEntry(row);

            if (result != 0)
            {
                Trace(TraceEventType.Warning, ResourceData.FailedCreateRoute, forwardDest.SafeToString(), forwardMask.SafeToString(), metric, gateway.SafeToString(), interfaceIndex, GetWin32ErrorDescription(result));
            }

            return result;
        }

        private void InternalAddRoute(int interfaceIndex, IPAddress destAddress, IPAddress mask, uint interfaceMetric, IPAddress gateway)
        {
            Trace(TraceEventType.Verbose, ResourceData.AddingRouteToWithMetricAndGateway, interfaceIndex, destAddress.ToString(), mask.SafeToString(), interfaceMetric, gateway.SafeToString());

            IpForwardRow row = new IpForwardRow();
            row.ForwardDest = destAddress;
            row.ForwardMask = mask;
            row.ForwardMetric1 = interfaceMetric;
            row.ForwardNextHop = gateway;
            row.ForwardIfIndex = (uint)interfaceIndex;
            row.ForwardProto = 3;
            row.ForwardType = 3;

            int result = (int)NativeMethods.CreateIpForwardEntry(row);

            if (result == 0)
            {
                Trace(TraceEventType.Verbose, ResourceData.RouteAdded, interfaceIndex);
                return;
            }

            // The row found here keeps the values of the fields not overwritten below, such as
            // policy, age and the other metrics, so the second attempt takes those from the
            // existing default route.
            row = InternalGetIPForwardRow(interfaceIndex, IPAddress.Any);

            if (row != null)
            {
                row.ForwardDest = destAddress;
                row.ForwardMask = mask;
                row.ForwardMetric1 = interfaceMetric;
                row.ForwardNextHop = gateway;
                row.ForwardIfIndex = (uint)interfaceIndex;

                result = (int)NativeMethods.CreateIpForwardEntry(row);

                if (result == 0)
                {
                    Trace(TraceEventType.Verbose, ResourceData.ObsoleteRouteExisted, interfaceIndex);
                    return;
                }

                Tracer.Write(TraceCategory.Configuration, TraceEventType.Verbose, ResourceData.ErrorAddRouteWithIp, interfaceIndex, result);

                throw new Win32Exception(result);
            }
            else
            {
                // Without a default route row to copy, the method returns without throwing after
                // this warning.
                Trace(TraceEventType.Warning, ResourceData.DidNotFindRouteItAlreadyExists, interfaceIndex);
            }
        }

        /// <summary>
        /// Deletes the row that matches interface, destination and mask. A native failure throws
        /// Win32Exception, while a missing row is only traced.
        /// </summary>
        private void InternalDeleteRoute(int interfaceIndex, IPAddress destAddress, IPAddress mask)
        {
            IpForwardRow row = InternalGetIPForwardRow(interfaceIndex, destAddress, mask);

            if (row != null)
            {
                // The managed copy from the table snapshot is passed back, so the native call
                // receives the same field values the table reported.
                int result = (int)NativeMethods.DeleteIpForwardEntry(row);

                if (result != 0)
                {
                    Trace(TraceEventType.Warning, ResourceData.ErrorDeleteRoute, interfaceIndex, result);

                    throw new Win32Exception(result);
                }
            }
            else
            {
                Trace(TraceEventType.Warning, ResourceData.DidNotFindRouteToDestinationFromInterface);
            }
        }

        /// <summary>
        /// A null mask makes the lookup accept a row with any mask.
        /// </summary>
        private IpForwardRow InternalGetIPForwardRow(int interfaceIndex, IPAddress destinationAddress)
        {
            return InternalGetIPForwardRow(interfaceIndex, destinationAddress, null);
        }

        /// <summary>
        /// Re-reads and traces the whole table, then does a linear scan that returns the first row
        /// matching interface index, destination and mask. It returns null when none matches.
        /// </summary>
        private IpForwardRow InternalGetIPForwardRow(int interfaceIndex, IPAddress destinationAddress, IPAddress mask)
        {
            IList<IpForwardRow> rows = InternalGetIpForwardTable();

            foreach (IpForwardRow currentRow in rows)
            {
                if (currentRow.ForwardIfIndex == interfaceIndex && currentRow.ForwardDest.Equals(destinationAddress))
                {
                    // A row with the right interface and destination but another mask is traced
                    // and skipped, and the scan goes on for a later row that matches.
                    if (mask == null || currentRow.ForwardMask.Equals(mask))
                    {
                        Trace(TraceEventType.Verbose, ResourceData.FoundRouteForInterface, currentRow.ForwardIfIndex, currentRow.ForwardDest.SafeToString());
                        return currentRow;
                    }
                    else
                    {
                        Trace(TraceEventType.Verbose, ResourceData.RouteDestinationFoundButWrongMask, currentRow.ForwardMask.SafeToString(), mask);
                    }
                }
            }

            Trace(TraceEventType.Warning, ResourceData.DidNotFindRouteToDestinationFromInterface);

            return null;
        }

        /// <summary>
        /// Every entry goes to the Configuration category. The label is the mediator's
        /// DataChannelLabel, converted through Term to a string, or null without a mediator.
        /// </summary>
        private void Trace(TraceEventType traceEventType, string format, params object[] arguments)
        {
            TraceLabel traceLabel = (mediator != null) ? new TraceLabel((string)(Term)mediator.DataChannelLabel) : null;
            Tracer.Write(TraceCategory.Configuration, traceEventType, traceLabel, format, arguments);
        }

        #region Native methods
        private IPAddress InvalidGatewayIp
        {
            get
            {
                byte[] a = new byte[4];
                return new IPAddress(a);
            }
        }

        /// <summary>
        /// Sequential copy of the leading fields of the native adapter entry returned by
        /// GetAdaptersAddresses, in native order. The code reads only Next, Index and Ipv4Metric,
        /// and field order must not change, or those offsets move.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct IpAdapterAddressesVista
        {
            /// <summary>
            /// Fixed size of the inline hardware address array below.
            /// </summary>
            private const int MAX_ADAPTER_ADDRESS_LENGTH = 8;
            private uint length;
            private uint index;
            private IntPtr next;
            [MarshalAs(UnmanagedType.LPStr)]
            private string adapterName;
            private IntPtr firstUnicastAddress;
            private IntPtr firstAnycastAddress;
            private IntPtr firstMulticastAddress;
            private IntPtr firstDnsServerAddress;
            private string dnsSuffix;
            private string description;
            private string friendlyName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ADAPTER_ADDRESS_LENGTH)]
            private byte[] address;
            private uint addressLength;
            private uint flags;
            private uint mtu;
            private NetworkInterfaceType type;
            private OperationalStatus operStatus;
            private uint ipv6Index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            private uint[] zoneIndices;
            private IntPtr firstPrefix;
            private ulong transmitLinkSpeed;
            private ulong receiveLinkSpeed;
            private IntPtr firstWinsServerAddress;
            private IntPtr firstGatewayAddress;
            internal uint Ipv4Metric;
            internal uint Ipv6Metric;
            private ulong luid;

            public IntPtr Next
            {
                get
                {
                    return next;
                }
            }

            public uint Index
            {
                get
                {
                    return index;
                }
            }
        }

        /// <summary>
        /// Maps only the four-byte entry count at the head of the forward table.
        /// InternalGetIpForwardTable uses its size as the offset of the first row.
        /// </summary>
        private struct IpForwardTable
        {
            private uint numberOfEntries;

            public uint NumberOfEntries
            {
                get { return numberOfEntries; }
            }
        }

        /// <summary>
        /// A class with sequential layout, so the marshaler passes it to the native route functions
        /// as a pointer to the row. Field order and sizes must match the native row exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal class IpForwardRow
        {
            /// <summary>
            /// Address fields are four-byte arrays in the byte order that IPAddress uses. The
            /// setters therefore expect IPv4 values, whose GetAddressBytes gives exactly four
            /// bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            private byte[] forwardDest;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            private byte[] forwardMask;
            private uint forwardPolicy;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            private byte[] forwardNextHop;
            /// <summary>
            /// Compared with the caller's int interface index in InternalGetIPForwardRow.
            /// </summary>
            private uint forwardIfIndex;
            private uint forwardType;
            private uint forwardProto;
            private uint forwardAge;
            private uint forwardNextHopAS;
            /// <summary>
            /// The only metric this code sets; the other four keep whatever value they were created
            /// or copied with.
            /// </summary>
            private uint forwardMetric1;
            private uint forwardMetric2;
            private uint forwardMetric3;
            private uint forwardMetric4;
            private uint forwardMetric5;

            /// <summary>
            /// Gets the forward to an IPAddress
            /// </summary>
            /// <value>The forward destination.</value>
            public IPAddress ForwardDest
            {
                get
                {
                    // A new IPAddress is built from the stored bytes on every read, so the
                    // returned object can be changed without affecting the row.
                    return new IPAddress(forwardDest);
                }

                set
                {
                    forwardDest = value.GetAddressBytes();
                }
            }

            internal IPAddress ForwardMask
            {
                get
                {
                    return new IPAddress(forwardMask);
                }

                set
                {
                    forwardMask = value.GetAddressBytes();
                }
            }

            internal IPAddress ForwardNextHop
            {
                get
                {
                    return new IPAddress(forwardNextHop);
                }

                set
                {
                    forwardNextHop = value.GetAddressBytes();
                }
            }

            internal uint ForwardIfIndex
            {
                get
                {
                    return forwardIfIndex;
                }

                set
                {
                    forwardIfIndex = value;
                }
            }

            internal uint ForwardMetric1
            {
                get
                {
                    return forwardMetric1;
                }

                set
                {
                    forwardMetric1 = value;
                }
            }

            internal uint ForwardMetric2
            {
                get
                {
                    return forwardMetric2;
                }
            }

            internal uint ForwardMetric3
            {
                get
                {
                    return forwardMetric3;
                }
            }

            internal uint ForwardProto
            {
                get
                {
                    return forwardProto;
                }

                set
                {
                    forwardProto = value;
                }
            }

            internal uint ForwardType
            {
                get
                {
                    return forwardType;
                }

                set
                {
                    forwardType = value;
                }
            }

            internal uint ForwardPolicy
            {
                get
                {
                    return forwardPolicy;
                }
            }
        }

        /// <summary>
        /// P/Invoke entry points into Iphlpapi.dll. Each returns a Win32 result code, where 0 means
        /// success.
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// The caller owns the adapter buffer, and size is both read and updated by the call.
            /// </summary>
            [DllImport("Iphlpapi.dll", EntryPoint = "GetAdaptersAddresses")]
            internal static extern uint GetAdaptersAddresses(uint family, uint flags, IntPtr reserved, IntPtr adaptersAddresses, ref uint size);

            /// <summary>
            /// The table is written into a caller-owned buffer; size carries the buffer length in
            /// and the required length out.
            /// </summary>
            [DllImport("Iphlpapi.dll", EntryPoint = "GetIpForwardTable")]
            internal static extern uint GetIpForwardTable(IntPtr table, ref uint size, [MarshalAs(UnmanagedType.U1)] bool order);

            /// <summary>
            /// The row is passed as a pointer to its fields; the call creates a new route from
            /// those values.
            /// </summary>
            [DllImport("Iphlpapi.dll", EntryPoint = "CreateIpForwardEntry")]
            internal static extern uint CreateIpForwardEntry(IpForwardRow row);

            /// <summary>
            /// Deletes the route that matches the row passed in.
            /// </summary>
            [DllImport("Iphlpapi.dll", EntryPoint = "DeleteIpForwardEntry")]
            internal static extern uint DeleteIpForwardEntry(IpForwardRow row);
        }
        #endregion
    }
}
