/*
 * Hosts a capture in a child process controlled over a named pipe whose name arrives as the first
 * argument. Main sets up the API, creates the server pipe, waits for one client, then reads
 * space-separated commands in a loop and passes each to HandleCommand. START, RECONFIGURE and
 * IPADDRESS drive the NetmonHandler; STOP ends the loop. The loop also ends when the client closes
 * the pipe, when 60 seconds pass with no message, or on any exception. Teardown of the API always
 * runs in finally.
 */
using System;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using NORRIRA.Netmon.Mixed;

namespace NetmonHost
{
    internal class Program
    {
        /// <summary>
        /// ReadString throws after this long with no message, which ends the process, so the client
        /// must send something at least every 60 s.
        /// </summary>
        private static readonly TimeSpan KeepAliveTimeout = TimeSpan.FromSeconds(60);
        private const string StartCommandString = "START";
        private const string ReconfigureCommandSting = "RECONFIGURE";
        private const string IpAddressCommandString = "IPADDRESS";
        private const string StopCommandString = "STOP";


        private static void Main(string[] args)
        {
            Log("Initializing Netmon API");
            // This call sits outside the try, so if it throws, the finally block's uninitialize
            // does not run.
            NetmonHandler.InitializeNetmonApi();
            
            Log("Started");
            // Throws IndexOutOfRangeException when no argument is given.
            var pipeName = args[0];
            Log("Got pipeName : {0}",pipeName);
            try
            {
                using (var serverStream = CreateServerStream(pipeName))
                {
                    using (var netmonHandler = new NetmonHandler())
                    {
                        Log("{0} waiting for connection", pipeName);
                        // Blocks until one client connects; the handler and pipe serve only that
                        // client.
                        serverStream.WaitForConnection();
                        var streamString = new PipeStreamStringUtility(serverStream);
                        
                        while(serverStream.IsConnected)
                        {
                            Log("Starting read");
                            var readString = streamString.ReadString(KeepAliveTimeout);
                            Log("Read: {0}", readString);
                            if (readString.Length == 0)
                            {
                                // The service closed the pipe (on Mono, IsConnected stays true after that)
                                break;
                            }
                            // For example, "START dev1 Bytes128" splits into ["START", "dev1",
                            // "Bytes128"].
                            var commandTokens = readString.Split(' ');

                            var command = commandTokens.FirstOrDefault();
                            if (!string.IsNullOrEmpty(command))
                            {
                                // A false result means STOP was handled, so the loop exits and the
                                // using blocks dispose the handler and the pipe.
                                if (!HandleCommand(command, commandTokens, netmonHandler, streamString))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (TimeoutException tx)
            {
                Log("Timeout in NetmonHost: {0}", tx);
            }
            catch (Exception ex)
            {
                Log("Exception: {0}", ex);
            }
            finally
            {
                Log("Unintializing API");
                NetmonHandler.UninitializeNetmonApi();
                Log("Exit NetmonProc");
            }
          }

        /// <summary>
        /// Returns false only for STOP. Unknown commands are ignored and return true. Missing
        /// tokens throw IndexOutOfRangeException, which Main catches and which ends the session.
        /// </summary>
        private static bool HandleCommand(string command, string[] commandTokens, NetmonHandler netmonHandler, PipeStreamStringUtility streamString)
        {
            Log("Got command : {0}", command);
            bool keepRunning = true;
            switch (command)
            {
                case StartCommandString:
                    {
                        var deviceIdentifier = commandTokens[1];
                        Log("Calling StartSniffer");
                        var pipeName = netmonHandler.StartSniffer(deviceIdentifier);
                        Log("Resulting pipename : {0}", pipeName);
                        // The client gets the capture pipe name before the packet size is applied.
                        streamString.WriteString(pipeName);
                        Log("Written pipename");
                        // Enum.Parse is case-sensitive and accepts a member name such as
                        // "Bytes128" or its number "128"; any other text throws ArgumentException.
                        var size = (IPSniffingPacketSize)Enum.Parse(typeof(IPSniffingPacketSize), commandTokens[2]);
                        netmonHandler.PacketSize = (int)size;
                    }
                    break;
                case ReconfigureCommandSting:
                    {
                        // The second token is ignored; only the size in the third token is used.
                        netmonHandler.PacketSize = (int)Enum.Parse(typeof(IPSniffingPacketSize), commandTokens[2]);
                    }
                    break;
                case IpAddressCommandString:
                    {
                        var address = commandTokens[2];
                        netmonHandler.UpdateIpAddress(IPAddress.Parse(address));
                    }
                    break;
                case StopCommandString:
                    netmonHandler.StopSniffer();
                    // The reply is sent only after StopSniffer returns, or after its 30 s wait
                    // runs out.
                    streamString.WriteString("STOPPED");
                    keepRunning = false;
                    break;
            }
            return keepRunning;
        }

        private static void Log(string format, params object[] args)
        {
            format = "NMPROC: " + format;
        }

        private static NamedPipeServerStream CreateServerStream(string pipeName)
        {
            // The pipe allows up to 10 server instances, with 1024-byte in and out buffers on both
            // branches.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Mono makes named pipes of Unix sockets there: no access rules and no message mode
                return new NamedPipeServerStream(pipeName, PipeDirection.InOut, 10, PipeTransmissionMode.Byte, PipeOptions.WriteThrough, 0x400, 0x400);
            }

            // The access rule is given only to the account running this process: read/write of
            // data and attributes, reading permissions, and creating new instances.
            var pipeSecurity = new PipeSecurity();
            pipeSecurity.AddAccessRule(new PipeAccessRule(WindowsIdentity.GetCurrent().User,
                PipeAccessRights.ReadData | PipeAccessRights.WriteData | PipeAccessRights.ReadAttributes |
                PipeAccessRights.WriteAttributes | PipeAccessRights.ReadExtendedAttributes |
                PipeAccessRights.WriteExtendedAttributes | PipeAccessRights.CreateNewInstance |
                PipeAccessRights.ReadPermissions, AccessControlType.Allow));

            return new NamedPipeServerStream(pipeName,
                PipeDirection.InOut,
                10,
                PipeTransmissionMode.Message,
                PipeOptions.WriteThrough, 0x400, 0x400, pipeSecurity);
        }
    }

    /// <summary>
    /// The values are byte counts given to NetmonHandler.PacketSize; FullPacketSize passes
    /// int.MaxValue.
    /// </summary>
    public enum IPSniffingPacketSize
    {
        Bytes64 = 64,
        Bytes128 = 128,
        Bytes192 = 192,
        Bytes256 = 256,
        FullPacketSize = Int32.MaxValue
    }
}
