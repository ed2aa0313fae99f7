using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Security.Principal;
using NORRIRA.Netmon.Service.Properties;

namespace NORRIRA.Netmon.Service
{
    /// <summary>
    /// Provides a wrapper for the NetmonHost process that is initiated in response to a start command via the named pipe.  
    /// </summary>
    public sealed class NetmonHostWrapper : IDisposable
    {
        /// <summary>
        /// The name of the NetmonHost executable.
        /// </summary>
        private const string HostExecutable = "NetmonHost.exe";

        /// <summary>
        /// A <see cref="Boolean"/> value to indicate if the <see cref="NetmonHostWrapper"/> has been disposed. 
        /// </summary>
        private bool disposed;

        /// <summary>
        /// The name of the pipe associated with the process wrapper.  The <see cref="NetmonHostWrapper"/> hosts a <see cref="NamedPipeClientStream"/> and the 
        /// method <see cref="Start()"/> must be called before the instance can communicate to the NetmonHost via a <see cref="PipeStreamStringUtility"/>. 
        /// </summary>
        private readonly string pipeName;

        /// <summary>
        /// An instance of a <see cref="NetmonHostWrapper"/> encapsulates an instance of a <see cref="Process"/>.   This <see cref="Process"/>
        /// instance represents and instance of the NetmonHost executable and is primarily dictated by the command pipe.
        /// </summary>
        private Process process;

        /// <summary>
        /// A <see cref="NamedPipeClientStream"/> communication utility wrapper instance having the ability to write string based responses
        /// back to NetmonHost methods.  
        /// 
        /// This should be instantiated via the Start() method.   
        /// </summary>
        private PipeStreamStringUtility pipeStream;

        /// <summary>
        /// A <see cref="NamedPipeClientStream"/> instance that performs the core communication to and from the NetmonHost process.   
        /// </summary>
        private NamedPipeClientStream clientPipe;

        /// <summary>
        /// The PID of the NetmonHost process instance.
        /// </summary>
        private int processId;

        /// <summary>
        /// Primary dispose method for <see cref="NetmonHostWrapper"/>. 
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Constructor for a new <see cref="NetmonHostWrapper"/> instance.
        /// </summary>
        /// <param name="pipeName">A unique pipe name for the process wrapper instance.   The recommendation is to create a
        /// unique value such from a <see cref="System.Guid"/>.  Note that the unique name does not include a "\\.\pipe\" prefixed
        /// string.  </param>
        public NetmonHostWrapper(string pipeName)
        {
            this.pipeName = pipeName;
        }

        /// <summary>
        /// Gets the name of the start command's pipe.
        /// </summary>
        public string PipeName
        {
            get
            {
                return this.pipeName;
            }
        }

        /// <summary>
        /// Starts the <see cref="NetmonHostWrapper"/>.  This starts a new instance of a NetmonHost process and connects to it
        /// via the start command's pipe name. 
        /// </summary>
        /// <returns>True if the <see cref="NetmonHostWrapper"/> was capable of starting up the process and connecting to
        /// the associated named pipe in a timely fashion.   False, if the wrapper was not capable.</returns>
        public bool Start()
        {
            var success = false;
            var applicationPath = Path.Combine(GetExecutingDirectory(), HostExecutable);

            if (File.Exists(applicationPath))
            {
                var psi = new ProcessStartInfo(applicationPath);
                psi.Arguments = this.pipeName;

                this.process = new Process { StartInfo = psi };
                success = this.process.Start();

                // We need to wait for this process's pipe to turn into existence
                this.clientPipe = new NamedPipeClientStream(
                    ".",
                    this.pipeName,
                    PipeDirection.InOut,
                    PipeOptions.None,
                    TokenImpersonationLevel.Impersonation);

                try
                {
                    this.clientPipe.Connect(5000); //5 seconds
                }
                catch (TimeoutException)
                {
                    success = false;
                }
                if (success)
                {
                    //// The handler has now been instantiated and we know the PID of its host process.
                    this.ProcessId = this.process.Id;
                    if (Environment.OSVersion.Platform != PlatformID.Unix)
                    {
                        this.clientPipe.ReadMode = PipeTransmissionMode.Message;
                    }
                    this.pipeStream = new PipeStreamStringUtility(this.clientPipe);
                }
            }

            return success;
        }

        /// <summary>
        /// Gets the <see cref="PipeStreamStringUtility"/> instance that provides a wrapper to the <see cref="NamedPipeClientStream"/> 
        /// that connects the <see cref="NetmonHostWrapper"/> to the NetmonHost process. 
        /// </summary>
        public PipeStreamStringUtility Pipe
        {
            get
            {
                return this.pipeStream;
            }
        }

        /// <summary>
        /// Gets the PID of the NetmonHost process instance that was created in response to a start command.  
        /// </summary>
        public int ProcessId
        {
            get
            {
                return this.processId;
            }

            private set
            {
                this.processId = value;
            }
        }

        /// <summary>
        /// Gets the current excuting directory of the program to indicate the location that the wrapper needs to look for the
        /// NetmonHost executable file.  
        /// </summary>
        /// <returns>A path reference to the directory where this service is running from.  The "file:\" prefix
        /// is removed so that it can be passed to a new process.   </returns>
        private static string GetExecutingDirectory()
        {
            string strPath;
            strPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            
            if (strPath != null)
            {
                strPath = strPath.Replace(@"file:\", string.Empty);
            }

            return strPath;
        }
        
        /// <summary>
        /// Disposes of of <see cref="NetmonHostWrapper"/>'s resources.  
        /// </summary>
        /// <param name="releaseManaged">Indicates whether or not releasing managed resources should occur.   This method should
        /// only ever be called by <see cref="IDisposable.Dispose()"/>. It can be called multiple times with no harmful effects.</param>
        private void Dispose(bool releaseManaged)
        {
            try
            {
                if (!this.disposed)
                {
                    if (releaseManaged && this.clientPipe != null)
                    {
                        this.clientPipe.Dispose();
                        this.clientPipe = null;
                    }

                    if (this.process != null)
                    {
                        this.process.Close();
                        this.process.Dispose();
                        this.process = null;
                    }
                }
            }
            finally
            {
                this.disposed = true;
            }
        }
    }
}
