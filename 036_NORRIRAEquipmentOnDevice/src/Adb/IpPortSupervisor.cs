using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Adb
{
    /// <summary>
    /// This singleton class implements a very simple reservation of against
    /// double-occupied TCP/IP ports. The port numbers are stored in a memory-
    /// mapped file along with a Mutex taken out to ensure mutual exclusion
    /// between different processes.
    /// </summary>
    public class IpPortSupervisor
    {
        /// <summary>
        /// Default ports used by the on-device channels and by ADB.
        /// </summary>
        public static IPPort DefaultPortOnDevice1 { get { return OnDevice1Port; } }
        public static IPPort DefaultPortOnDevice2 { get { return OnDevice2Port; } }
        public static IPPort DefaultAdbPort { get { return AdbPort; } }

        /// <summary>
        /// Returns a reference to the singleton instance.
        /// </summary>
        public static IpPortSupervisor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Allocates a new local TCP/IP port for use.
        /// </summary>
        /// <returns>
        /// A valid IpPort object if everything goes well. If no free port is
        /// left in the range [54732..54857], null will be returned.
        /// </returns>
        public IPPort Allocate()
        {
            IPPort ipPort = null;

            using (Mutex mutex = new Mutex(false, GlobalMutexName))
            {
                try
                {
                    mutex.WaitOne(TimeSpan.FromMinutes(1));
                    List<int> ports = GetAvailablePorts();
                    if (ports.Count > 0)
                    {
                        ipPort = new IPPort(ports.First());
                        ports.RemoveAt(0);
                        SetAvailablePorts(ports);
                        Tracer.Write(
                            TraceCategory.EquipmentFramework,
                            TraceEventType.Transfer,
                            "Port {0} has been allocated",
                            ipPort.Port);
                    }
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }

            return ipPort;
        }

        /// <summary>
        /// Deallocates the port.
        /// </summary>
        /// <param name="port">The port to free.</param>
        /// <exception cref="ArgumentNullException">Requires a non-null port.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Requires a valid port.</exception>
        public void Deallocate(IPPort port)
        {
            if (port == null) throw new ArgumentNullException("port");
            if (port.Port < FirstPort || port.Port > LastPort)
            {
                Tracer.Write(
                    TraceCategory.EquipmentFramework,
                    TraceEventType.Message,
                    "Port {0} can not be deallocated",
                    port.Port);
                throw new ArgumentOutOfRangeException("port");
            }

            using (Mutex mutex = new Mutex(false, GlobalMutexName))
            {
                try
                {
                    mutex.WaitOne(TimeSpan.FromMinutes(1));
                    List<int> ports = GetAvailablePorts();
                    if (!ports.Contains(port.Port))
                    {
                        ports.Add(port.Port);
                        SetAvailablePorts(ports);
                        Tracer.Write(
                            TraceCategory.EquipmentFramework,
                            TraceEventType.Transfer,
                            "Port {0} has been deallocated",
                            port.Port);
                    }
                    else
                    {
                        Tracer.Write(
                            TraceCategory.EquipmentFramework,
                            TraceEventType.Warning,
                            "Deallocation of port {0} ignored since it has been deallocated previously",
                            port.Port);
                    }
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        #region Private members

        /// <summary>
        /// Implements the singleton pattern.
        /// </summary>
        private static readonly IpPortSupervisor OneAndOnlyInstance = new IpPortSupervisor();

        /// <summary>
        /// Defines the range of TCP/IP port numbers handed out by this class.
        /// </summary>
        private const int FirstPort = 54732;
        private const int LastPort = 54857;
        private static readonly IPPort OnDevice1Port = new IPPort(53192);
        private static readonly IPPort OnDevice2Port = new IPPort(53191);
        private static readonly IPPort AdbPort = new IPPort(55555);
        
        /// <summary>
        /// Defines the name of the Mutex used to ensure mutual exclusion
        /// when accessing the memory-mapped file structure across different
        /// processes.
        /// </summary>
        private const string GlobalMutexName = "Global\\NORRIRA.Equipment.OnDevice.Adb.IpPortSupervisor.Mutex";

        /// <summary>
        /// Defines the name of the memory-mapped file structure used to store
        /// the overall supervision structure of ports.
        /// </summary>
        private const string GlobalMemoryMappedFileName = "NORRIRA.Equipment.OnDevice.Adb.IpPortSupervisor.MMF";
       
        /// <summary>
        /// Initializes instances of this class by delegating all actual work to
        /// open or create a memory-mapped file.
        /// </summary>
        private IpPortSupervisor()
        {
            this.OpenOrCreateSharedMemoryMap();
        }

        private MemoryMappedFile memoryMappedFile;
        
        /// <summary>
        /// Reads the 4-byte port numbers from the memory-mapped file and returns
        /// a list of them. The list is terminated with a 0. Call this method
        /// only within a Mutex.
        /// </summary>
        /// <returns>List with 4-byte available ports.</returns>
        private List<int> GetAvailablePorts()
        {
            var list = new List<int>();
            using (var reader = new BinaryReader(this.memoryMappedFile.CreateViewStream()))
            {
                byte[] bytes;
                while ((bytes = reader.ReadBytes(4)).Length == 4)
                {
                    int port = BitConverter.ToInt32(bytes, 0);
                    if (port == 0)
                    {
                        break;
                    }
                    list.Add(port);
                }
            }
            return list;
        }

        /// <summary>
        /// Sets the available ports as a stream of 4-byte port numbers. The list
        /// is terminated with a 0. Call this method only within a Mutex.
        /// </summary>
        /// <param name="ports">The related ports.</param>
        private void SetAvailablePorts(IEnumerable<int> ports)
        {
            using (var writer = new BinaryWriter(this.memoryMappedFile.CreateViewStream()))
            {
                foreach (var bytes in ports.Select(BitConverter.GetBytes))
                {
                    writer.Write(bytes);
                }
                writer.Write(0);
            }
        }

        /// <summary>
        /// Implements the method OpenOrCreate within a Mutex and traces it.
        /// </summary>
        private void OpenOrCreateSharedMemoryMap()
        {
            using (Mutex mutex = new Mutex(false, GlobalMutexName))
            {
                try
                {
                    mutex.WaitOne(TimeSpan.FromMinutes(1));
                    
                    //
                    // Open an existing file or create a new one (trapped later)
                    //
                    this.memoryMappedFile = MemoryMappedFile.OpenExisting(GlobalMemoryMappedFileName);
                    Tracer.Write(
                        TraceCategory.EquipmentFramework,
                        TraceEventType.Transfer,
                        "Carrier is reserved by an existing supervision");
                }
                catch (FileNotFoundException)
                {
                    //
                    // No file found, create a list of ports, terminate with
                    // 4 bytes of 0s, and call the method SetAvailablePorts
                    //
                    var ports = new List<int>();
                    for (var port = FirstPort; port <= LastPort; port++)
                    {
                        ports.Add(port);
                    }
                    this.memoryMappedFile = MemoryMappedFile.CreateNew(GlobalMemoryMappedFileName, (ports.Count + 1) * 4);
                    Tracer.Write(
                        TraceCategory.EquipmentFramework,
                        TraceEventType.Transfer,
                        "A new carrier have been setup");
                    this.SetAvailablePorts(ports);
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        #endregion
    }
}
