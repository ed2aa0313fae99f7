using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using NORRIRA.Netmon.Service.Properties;

namespace NORRIRA.Netmon.Service
{
    /// <summary>
    /// Handles all messages received by the service via the command named pipe.  
    /// </summary>
    internal class CommandHandler
    {
        private const string StartCommandString = "START";
        private const string ReconfigureCommandString = "RECONFIGURE";
        private const string IpAddressCommandString = "IPADDRESS";
        private const string StopCommandString = "STOP";
        private const string KeepAliveCommandString = "KEEPALIVE";

        private readonly ConcurrentDictionary<string, NetmonHostWrapper> processHosts;
        private readonly Dictionary<string, Func<string, PipeStreamStringUtility, int>> commandHandlers;

        private static readonly TimeSpan KeepAliveLimit = TimeSpan.FromSeconds(60);
        private static readonly TimeSpan DefaultReadTimeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Constructor for the <see cref="CommandHandler"/> class.  Instantiates the command handlers for each possible command.
        /// </summary>
        public CommandHandler()
        {
            this.processHosts = new ConcurrentDictionary<string, NetmonHostWrapper>();
            this.commandHandlers = new Dictionary<string, Func<string, PipeStreamStringUtility, int>>();
            this.commandHandlers.Add(StartCommandString, this.OnStartCommand);
            this.commandHandlers.Add(ReconfigureCommandString, Bind(this.OnReconfigureCommand));
            this.commandHandlers.Add(IpAddressCommandString, Bind(this.OnIpAddressCommand));
            this.commandHandlers.Add(StopCommandString, Bind(this.OnStopCommand));
            this.commandHandlers.Add(KeepAliveCommandString, Bind(this.OnKeepAliveCommand));
        }

        /// <summary>
        /// Starts the <see cref="CommandHandler"/> which creates and connects to the command pipe.  
        /// </summary>
        public void Start()
        {
            ThreadPool.QueueUserWorkItem(this.WaitForConnection);
        }

        /// <summary>
        /// Stops the command handler causing a disconnect in the client pipe.  
        /// </summary>
        public void Stop()
        {
            try
            {
                // Connect to our own pipe, thus breaking the wait
                using (var clientSocket = new NamedPipeClientStream(Resources.CommandPipeName))
                {
                    clientSocket.Connect(100);
                }
            }
            catch(Exception e)
            {
                var errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.ExceptionInMethod, MethodBase.GetCurrentMethod(), e.ToString());
                WriteEventLog(EventLogEntryType.Error, errorMessage);
            }

            foreach (var process in this.processHosts.Values)
            {
                try
                {
                    process.Pipe.WriteString(string.Format(CultureInfo.InvariantCulture, "{0} {1}", StopCommandString, process.PipeName));
                }
                catch (System.IO.IOException)
                {
                    // The host is gone already: killed when its client's pipe broke, or ended on its keep-alive timeout
                }

                process.Dispose();
            }

            this.processHosts.Clear();
        }

        /// <summary>
        /// Method that handles the command pipe connection thread.
        /// </summary>
        /// <param name="o">Parameter for thread function (unused)</param>
        private void WaitForConnection(object o)
        {
            NamedPipeServerStream stream = null;
            try
            {
                while (true)
                {
                    // Create the pipe
                    stream = CreateServerStream(Resources.CommandPipeName);

                    // Block until client connects
                    stream.WaitForConnection();

                    // Thread this for the sake of not blocking the pipe in the case another client attempts to connect                  
                    ThreadPool.QueueUserWorkItem(this.ProcessClientThread, stream);
                }

            }
            catch (Exception e)
            {
                var errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.ExceptionInMethod, MethodBase.GetCurrentMethod(), e.ToString());
                WriteEventLog(EventLogEntryType.Error, errorMessage);
                if (stream != null)
                {
                    stream.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Contains the core logic for processing commands received via the command pipe.  
        /// </summary>
        /// <param name="o">The connected client <see cref="NamedPipeServerStream"/></param>
        private void ProcessClientThread(object o)
        {
            var clientStream = o as NamedPipeServerStream;

            if (clientStream == null)
            {
                var errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.NoValidPipe, MethodBase.GetCurrentMethod());
                WriteEventLog(EventLogEntryType.Error, errorMessage);
                return;
            }

            var processToKill = 0;
            try
            {
                var commandPipe = new PipeStreamStringUtility(clientStream);
                while (clientStream.IsConnected)
                {
                    var line = commandPipe.ReadString(KeepAliveLimit);
                    if (line.Length == 0)
                    {
                        // The client closed the pipe (on Mono, IsConnected stays true after that)
                        break;
                    }

                    var tokens = line.Split(new[] { ' ' });
                    if (tokens.Any())
                    {
                        var command = tokens.First();
                        Func<string, PipeStreamStringUtility, int> handler;
                        if (this.commandHandlers.TryGetValue(command, out handler))
                        {
                            if (command == StartCommandString)
                            {
                                // Don't want to write this pipe with the return value; this has special treatment
                                processToKill = handler(line, commandPipe);
                            }
                            else
                            {
                                // All other commands have pipes written with their results in their respective command handler methods
                                handler(line, commandPipe);
                            }
                        }
                    }
                }
            }
            catch (TimeoutException)
            {
                processToKill = 0;
            }
            catch (Exception ex)
            {
                var errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.ExceptionInMethod, MethodBase.GetCurrentMethod(), ex.ToString());
                WriteEventLog(EventLogEntryType.Error, errorMessage);
            }
            finally
            {
                // Upon any error in the pipe connection, do not wait for next call to finish a wait command
                clientStream.Close();
            }

            // Attempt to terminate the process
            if (processToKill != 0)
            {
                try
                {
                    using (var killed = Process.GetProcessById(processToKill))
                    {
                        if (!killed.HasExited)
                        {
                            killed.Kill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteEventLog(EventLogEntryType.Error, string.Format(CultureInfo.CurrentCulture, Resources.FailedToShutdown, ex));
                }
            }
        }

        /// <summary>
        /// Provides a general means of logging messages to the event log.
        /// </summary>
        /// <param name="eventType">An <see cref="EventLogEntryType"/>, used for categorizing the event log entries.</param>
        /// <param name="message">The message that will be logged.</param>
        public static void WriteEventLog(EventLogEntryType eventType, string message)
        {
            // Do not log informational entries
            if (eventType == EventLogEntryType.Information)
            {
                return;
            }

            // must be able to write to the Application log
            string source;
            source = Resources.ServiceName;
            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, "Application");
            }

            EventLog.WriteEntry(source, message, eventType);
        }

        /// <summary>
        /// Tokenizes a command sent by the named pipe.   The command is a character string tokenized by the space ' ' delimiter.   
        /// The first token for any command is viewed as the actual command.  The second token is typically the pipe identifier.  
        /// </summary>
        /// <param name="command">A text string of a command.</param>
        /// <returns>An array of tokens.  Note the first token is the command.  For most commands the second argument is the
        /// pipe identifier.  </returns>
        private static string[] TokenizeCommand(string command)
        {
            return command.Split(new[] { ' ' });
        }
        
        /// <summary>
        /// Starts an instance of a new NetmonHost process.  Returns a process identifier (PID) of the started process.  
        /// </summary>
        /// <param name="command">The start command in the format of command then arguments. The arguments consist of
        /// the pipe identifier and remaining arguments are passed along to the instance of NetmonHost for command line 
        /// processing.  </param>
        /// <param name="commandPipe">The pipe from which to write any necessary information related to commands. </param>
        /// <returns>The newly created process identifier</returns>
        private int OnStartCommand(string command, PipeStreamStringUtility commandPipe)
        {
            var procHandler = new NetmonHostWrapper(Guid.NewGuid().ToString());
            var response = string.Empty;
            var processId = 0;
            if (procHandler.Start())
            {
                procHandler.Pipe.WriteString(command);
                response = procHandler.Pipe.ReadString(DefaultReadTimeout);
                if (!string.IsNullOrEmpty(response)) // Valid response
                {
                    processId = procHandler.ProcessId;
                    this.processHosts.AddOrUpdate(response, k => procHandler, (k, v) => procHandler);
                }
                else
                {
                    procHandler.Dispose();
                }
            }

            commandPipe.WriteString(response);
            return processId;
        }

        /// <summary>
        /// Handles a reconfigure pipe.  The reconfigure command typically comes from NetMan when an assigned non loopback IP 
        /// address to the host changes and the assigned capture device handling the traffic for that WinDump instance must
        /// be reset by the operating system.  The communication pipe for the operating instance is passed, so that those instance
        /// know to perform a cleanup routine and switch to a psuedo IP address.
        /// </summary>
        /// <param name="command">The reconfigure command in the following format.   "RECONFIGURE [pipe]"</param>
        /// <param name="commandPipe">The pipe from which to write any necessary information related to commands. </param>
        private void OnReconfigureCommand(string command, PipeStreamStringUtility commandPipe)
        {
            var tokens = TokenizeCommand(command);
            if (tokens.Length < 3)
            {
                commandPipe.WriteString(Resources.ErrorReconfigureCommand);
                return;
            }

            var pipeName = tokens[1];
            NetmonHostWrapper process;
            if (this.processHosts.TryGetValue(pipeName, out process))
            {
                process.Pipe.WriteString(command);
            }
            else
            {
                var error = string.Format(CultureInfo.InvariantCulture, Resources.ErrorNoHandler, pipeName);
                commandPipe.WriteString(error);
            }
        }

        /// <summary>
        /// Handles an ip address command.   This is a command sent by NetmanProxy when the captured devices on this particular host
        /// goes through a physical change (i.e. unplugged, etc.).  With this command, we send the list of current valid ip addresses
        /// to each currently operating netmon instances.  
        /// </summary>
        /// <param name="command">The ipaddress command in the following format. IPADDRESS [pipe] [ipaddress (1..n)]</param>
        /// <param name="commandPipe">The pipe from which to write any necessary information related to commands. </param>
        private void OnIpAddressCommand(string command, PipeStreamStringUtility commandPipe)
        {
            var tokens = TokenizeCommand(command);
            if (tokens.Length < 3)
            {
                commandPipe.WriteString("Error ipaddress");
                return;
            }

            var pipeName = tokens[1];
            NetmonHostWrapper process;
            if (this.processHosts.TryGetValue(pipeName, out process))
            {
                process.Pipe.WriteString(command);
            }
        }

        /// <summary>
        /// Handles the keep alive command.  This is separate from the OnStopCommand despite its seemingly similarity for 
        /// loose coupling, independence, and maintainability.  
        /// </summary>
        /// <param name="command">The keep alive command in the following format. KEEPALIVE [pipe]</param>
        /// <param name="commandPipe">The pipe from which to write any necessary information related to commands. </param>
        private void OnKeepAliveCommand(string command, PipeStreamStringUtility commandPipe)
        {
            // keep commmands have the format keep [pipe name]
            var tokens = TokenizeCommand(command);
            if (tokens.Length < 2)
            {
                throw new ArgumentException("Bad Format for Keep Alive Command");
            }

            var pipeName = tokens[1];
            NetmonHostWrapper process;
            if (this.processHosts.TryGetValue(pipeName, out process))
            {
                process.Pipe.WriteString(command);
            }
        }

        /// <summary>
        /// Handles the stop command.   The stop command shuts down the netmon host instance communicating through a
        /// particular pipe and relays its response.
        /// </summary>
        /// <param name="command">The stop command with the following.  The command consists of STOP [pipename].</param>
        /// <param name="commandPipe">The pipe from which to write any <see cref="NetmonHostWrapper"/> responses to.</param>
        private void OnStopCommand(string command, PipeStreamStringUtility commandPipe)
        {
            NetmonHostWrapper procHandler = null;

            // Stop commmands have the format stop [pipe name]
            var tokens = TokenizeCommand(command);
            if (tokens.Length < 2)
            {
                var error = Resources.ErrorStopCommand;
                commandPipe.WriteString(error);
                return;
            }

            var pipeName = tokens[1];
            if (this.processHosts.TryRemove(pipeName, out procHandler))
            {
                procHandler.Pipe.WriteString(command);
            }

            // Wait for our child to quit on the pipe. If we don't wait here, the client doesn't know when the service
            // is actually shutdown. Only required on stop.
            if (procHandler != null)
            {
                var str = procHandler.Pipe.ReadString(DefaultReadTimeout);
                commandPipe.WriteString(str);
                procHandler.Dispose();
            }
        }

        /// <summary>
        /// Handler that converts a void delegate function to an int delegate function.  
        /// </summary>
        /// <param name="action">The method to bind to the function delegate</param>
        /// <returns>A delegate function that wraps the provided void delegate function.  </returns>
        private static Func<string, PipeStreamStringUtility, int> Bind(Action<string, PipeStreamStringUtility> action)
        {
            return (cmd, pipe) =>
            {
                action(cmd, pipe);
                return 0;
            };
        }

        /// <summary>
        /// Creates a <see cref="NamedPipeServerStream"/> for use with the service.  This overrides the default OS
        /// permissions, so that every user may connect, read and write, while only the service's own account may create
        /// instances of the pipe.
        /// </summary>
        /// <param name="pipeName">A text string for the pipe name.  This will be prefixed with \\.\pipe\ to create the correct
        /// string value for the pipe name. </param>
        /// <returns>Returns a <see cref="NamedPipeServerStream"/>.   Note that it would be responsibilityy of the caller to this
        /// method to assume ownership of the instance and correctly dispose it when finished.  </returns>
        private static NamedPipeServerStream CreateServerStream(string pipeName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Mono makes named pipes of Unix sockets there: no access rules and no message mode
                return new NamedPipeServerStream(pipeName, PipeDirection.InOut, 10, PipeTransmissionMode.Byte, PipeOptions.WriteThrough, 1024, 1024);
            }

            var security = new PipeSecurity();
            security.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), PipeAccessRights.ReadWrite | PipeAccessRights.ReadPermissions, AccessControlType.Allow));
            security.AddAccessRule(new PipeAccessRule(WindowsIdentity.GetCurrent().User, PipeAccessRights.ReadWrite | PipeAccessRights.CreateNewInstance | PipeAccessRights.ReadPermissions, AccessControlType.Allow));

            return new NamedPipeServerStream(pipeName,
                                             PipeDirection.InOut,
                                             10,
                                             PipeTransmissionMode.Message,
                                             PipeOptions.WriteThrough,
                                             1024,
                                             1024,
                                             security);
        }
    }
}
