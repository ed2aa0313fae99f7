namespace NORRIRA.Equipment.Data
{
    using System;
    using Dart.Ftp;
    using System.IO;
    using System.Threading;
    using NORRIRA.Core;
    using System.Globalization;
    using System.ComponentModel;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    /// <summary>
    /// Implementation of <see cref="IDartFtpWrapper"/>
    /// </summary>
    [Serializable]
    public class DartFtpWrapper : IDisposableImpl, IDartFtpWrapper, ISynchronizeInvoke, IAsyncResult
    {
        /// <summary>
        /// Field holding a reference to the dart FTP instance
        /// </summary>
        [NonSerialized]
        private Ftp ftp;

        /// <summary>
        /// Field holding a reference to the get event handler
        /// </summary>
        private EventHandler<CopyEventArgs> getHandler;

        /// <summary>
        /// Field holding a reference to the put event hanlder
        /// </summary>
        private EventHandler<CopyEventArgs> putHandler;

        /// <summary>
        /// Field holding a reference to the error event handler
        /// </summary>
        private EventHandler<ErrorEventArgs> errorHandler;

        /// <summary>
        /// Field holding a reference to the progress event handler
        /// </summary>
        private EventHandler<ProgressEventArgs> progressHandler;

        /// <summary>
        /// Field to holde the Call back method
        /// </summary>
        private Action<Exception> callBack;

        /// <summary>
        /// Field holding a reference to the authenication
        /// </summary>
        private bool authenticated;

        /// <summary>
        /// Field holding a reference to the state
        /// </summary>
        private DataServiceClientState state;

        /// <summary>
        /// Field holding a reference to the ChangeState callback methid
        /// </summary>
        private Action<DataServiceClientState, UtcTime> changeStateCallback;

        /// <summary>
        /// Field holding a reference to an object that locks
        /// the dispose of the ftp object. This is to prevent that the calback threads 
        /// are being disposed while the callback are triies to access the object that 
        /// has been disposed.
        /// </summary>
        [NonSerialized]
        private object ftpDisposeLock;

        /// <summary>
        /// Initializes a new instance of the <see cref="DartFtpWrapper"/> class.
        /// </summary>
        /// <param name="parameters"> The parameters.</param>
        public DartFtpWrapper(FtpParametersBase parameters)
        {
            this.ftpDisposeLock = new object();
            this.state = DataServiceClientState.Idle;
            this.ftp = new Ftp();
            FtpSession session = new FtpSession();
            session.Account = parameters.Settings.Account;
            session.Username = parameters.Settings.UserName;
            session.RemoteEndPoint = new IPEndPoint(parameters.DestinationIpAddress, parameters.ServerPort.Port);
            session.LocalEndPoint = new IPEndPoint(parameters.LocalIpAddress, parameters.LocalControlPort.Port);
            session.DataLocalEndPoint = new IPEndPoint(parameters.LocalIpAddress, Convert.ToInt32(parameters.LocalDataPort.Port));
            session.ConnectType = parameters.IsPassiveMode ? DataConnectType.Passive : DataConnectType.Port;
            session.SendBufferSize = DataServicesConfiguration.FtpSendBufferSize;
            session.ProgressSize = 2000;
            session.ReceiveBufferSize = DataServicesConfiguration.FtpReceiveBufferSize;
            session.Password = parameters.Settings.Password;
            this.ftp.Session = session;
            this.ftp.Connection.SocketOption.ReceiveTimeout = this.Timeout;
            this.ftp.Connection.SocketOption.SendTimeout = this.Timeout;
        }

        /// <summary>
        /// Starts chaining and downloading specified remote file to specified local one.
        /// </summary>
        /// <param name="remoteFileName">Name of the remote file.</param>
        /// <param name="localFile">The local file.</param>
        /// <param name="progressCallback">The progress callback function.</param>
        /// <param name="getCallback">The get callback function.</param>
        public void BeginGet(string remoteFileName, Stream localFile, Action<object, long, long> progressCallback, Action<Exception> getCallback)
        {
            if (this.state == DataServiceClientState.Idle)
            {
                this.progressHandler = (sender, args) =>
                {
                    try
                    {
                        progressCallback(sender, args.Item.Length, args.Item.Count);
                    }
                    catch
                    {
                    }
                };

                this.getHandler = (sender, args) =>
                {
                    try
                    {
                        if (args.Result.Status == CopyStatus.Done ||
                            args.Result.Status == CopyStatus.Error ||
                            args.Result.Status == CopyStatus.Cancel)
                        {
                            this.ChangeState(args.Result.Status == CopyStatus.Done ? DataServiceClientState.FinishedSuccess : DataServiceClientState.FinishedError);
                            getCallback(args.Result.GetException());
                        }
                    }
                    catch
                    {
                    }
                };

                this.errorHandler = (sender, args) =>
                {
                    try
                    {
                        getCallback(args.GetException());
                    }
                    catch
                    {
                    }
                };

                this.callBack = e =>
                {
                    try
                    {
                        getCallback(e);
                    }
                    catch
                    {
                    }
                };

                this.ftp.SynchronizingObject = this;
                this.ftp.Progress += this.progressHandler;
                this.ftp.Error += this.errorHandler;
                this.ftp.Copy += this.getHandler;
                this.authenticated = false;
                this.ftp.Start(this.ExecuteGet, new object[] { remoteFileName, localFile });
            }
        }

        /// <summary>
        /// Starts chaining and downloading specified local file to specified remote one.
        /// </summary>
        /// <param name="remoteFileName">Name of the remote file</param>
        /// <param name="localFileName">Name of the local file.</param>
        /// <param name="progressCallback">The progress call back function.</param>
        /// <param name="putCallback">The put callback function.</param>
        public void BeginPut(string remoteFileName, Stream localFileName, Action<object, long, long> progressCallback, Action<Exception> putCallback)
        {
            if (this.state == DataServiceClientState.Idle)
            {
                this.progressHandler = (sender, args) =>
                {
                    try
                    {
                        progressCallback(sender, args.Item.Length, args.Item.Count);
                    }
                    catch
                    {
                    }
                };

                this.putHandler = (sender, args) =>
                {
                    try
                    {
                        if (args.Result.Status ==  CopyStatus.Done ||
                            args.Result.Status == CopyStatus.Error ||
                            args.Result.Status == CopyStatus.Cancel)
                        {
                            this.ChangeState(args.Result.Status == CopyStatus.Done ? DataServiceClientState.FinishedSuccess : DataServiceClientState.FinishedError);
                            putCallback(args.Result.GetException());
                        }
                    }
                    catch
                    {
                    }
                };

                this.errorHandler = (sender, args) =>
                {
                    try
                    {
                        putCallback(args.GetException());
                    }
                    catch
                    {
                    }
                };

                this.callBack = e =>
                {
                    try
                    {
                        putCallback(e);
                    }
                    catch
                    {
                    }
                };

                this.ftp.SynchronizingObject = this;
                this.ftp.Progress += this.progressHandler;
                this.ftp.Error += this.errorHandler;
                this.ftp.Copy += this.putHandler;
                this.authenticated = false;
                this.ftp.Start(this.ExecutePut, new object[] { localFileName, remoteFileName });
            }
        }

        /// <summary>
        /// Closes active session
        /// </summary>
        public void Close()
        {
            Tracer.Write(
                TraceCategory.Page,
                TraceEventType.Verbose,
                string.Format(CultureInfo.DefaultThreadCurrentCulture, "-> DartFtpWrapper:Close() "));

            if (this.ftp != null)
            {
                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper:Close(): call Ftp.Close"));

                this.ftp.Close();

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper:Close() - ftp closed"));
            }
        }
        
        /// <summary>
        ///  Aborts active session
        /// </summary>
        public void Abort()
        {
            Tracer.Write(
                TraceCategory.Page,
                TraceEventType.Verbose,
                string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.Abort()"));

            if (this.ftp != null)
            {
                if (this.progressHandler != null)
                {
                    this.ftp.Progress -= this.progressHandler;
                    this.progressHandler = null;
                }

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFpWrapper.Abort - call Ftp.Abort()"));

                this.ftp.Abort();

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.Abort - return from Ftp.Abort()"));

                if (this.getHandler != null)
                {
                    this.ftp.Copy -= this.getHandler;
                    this.getHandler = null;
                }

                if (this.putHandler != null)
                {
                    this.ftp.Copy -= this.putHandler;
                    this.putHandler = null;
                }

                if (this.errorHandler != null)
                {
                    this.ftp.Error -= this.errorHandler;
                    this.errorHandler = null;
                }

                if (this.callBack != null)
                {
                    this.callBack(null);
                    this.callBack = null;
                }

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.Abort - Calling DisposeFtp"));

                this.DisposeFtp();

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.Abort - Return from DisposeFtp"));
            }
        }

        /// <summary>
        ///  Cancels current data transfer.
        /// </summary>
        public void AbortData()
        {
            Tracer.Write(
                TraceCategory.Page,
                TraceEventType.Verbose,
                string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.AbortData()"));

            if (this.ftp != null)
            {
                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.AbortData - Calling ftp.AbortData()"));

                this.ftp.AbortData();

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.AbortData - Return from ftp.AbortData()"));
            }
        }

        /// <summary>
        /// Deletes specified remote file from FTP server.
        /// </summary>
        /// <param name="remoteFileName">The name of the remote file.</param>
        public void Delete(string remoteFileName)
        {
            try
            {
                if (this.ftp != null)
                {
                    if (!this.ftp.Connected)
                    {
                        this.ftp.Connect();
                        this.ftp.Authenticate();
                    }

                    this.ftp.Delete(remoteFileName);
                }
            }
            catch (FtpProtocolException e)
            {
                this.ftp.Marshal(e);
            }
        }
        #region Properties

        /// <summary>
        /// Gets or sets the size in bytes to report progress in.
        /// </summary>
        /// <value>The size of the progress.</value>
        public int ProgressSize
        {
            get
            {
                if (this.ftp.Session == null)
                {
                    return 1000;
                }

                return this.ftp.Session.ProgressSize;
            }

            set
            {
                if (this.ftp.Session != null)
                {
                    this.ftp.Session.ProgressSize = value;
                }
            }
        }

        /// <summary>
        /// Returns a value indicating if user was authorized in the remote FTP server.
        /// </summary>
        /// <returns>True if authorized, False otherwise</returns>
        public bool IsAuthenticated()
        {
            return this.authenticated;
        }
        #endregion Methods

        /// <summary>
        /// Sets the callback for the Status of the client
        /// </summary>
        public Action<DataServiceClientState, UtcTime> ChangeStateCallback
        {
            get { return this.changeStateCallback; }
            set { this.changeStateCallback = value; }
        }

        /// <summary>
        /// Rename a file on the FTP server
        /// </summary>
        /// <param name="oldPath">Old file path</param>
        /// <param name="newPath">New file path</param>
        public void Rename(string oldPath, string newPath)
        {
            try
            {
                this.ftp.Rename(oldPath, newPath);
            }
            catch (ProtocolException ftpex)
            {
                Tracer.Write(TraceCategory.Page, TraceEventType.Verbose, "Rename {0} --  {1} FAILED {2}:", oldPath, newPath, ftpex);
            }
        }

        /// <summary>
        /// Begins the Invoke
        /// <remarks>The ProgressHandler makes a Thread Invoke inside the ftp. We need to propagate this invoke to be able to call the callbacks
        /// into the device manager through a Marshal from the device manegr. Else we are forced to call the Marshal from the callback method
        /// hereby scrambling up the purpose of the Marshal</remarks>
        /// </summary>
        /// <param name="method">The method to invoke</param>
        /// <param name="args">The arguments for the invoke</param>
        /// <returns>The asynchronous storesult</returns>
        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            this.Invoke(method, args);
            return this;
        }

        /// <summary>
        /// Ends the Invoke
        /// <remarks>Empty Implementation</remarks>
        /// </summary>
        /// <param name="result">The asynchronous result</param>
        /// <returns>Always Null</returns>
        public object EndInvoke(IAsyncResult result)
        {
            return null;
        }

        /// <summary>
        /// Invokes the method taken as argument
        /// <remarks>Only method deployed is the Progress Event</remarks>
        /// </summary>
        /// <param name="method">The method to invoke</param>
        /// <param name="args">List of arguments</param>
        /// <returns>Result of the Invoke</returns>
        public object Invoke(Delegate method, object[] args)
        {
            if (ReferenceEquals(method, this.progressHandler))
            {
                this.progressHandler(args[0], (ProgressEventArgs)args[1]);
                return null;
            }

            return method.DynamicInvoke(args);
        }

        /// <summary>
        /// Gets a value indicating whether Invoke is required
        /// </summary>
        /// <value>Always true</value>
        public bool InvokeRequired
        { 
            get
            {
                return true; 
            }
        }

        /// <summary>
        /// Gets the Async State
        /// </summary>
        /// <value>Always Null</value>
        public object AsyncState
        { 
            get
            {
                return null; 
            }
        }

        /// <summary>
        /// Gets the AsyncWaitHandle
        /// </summary>
        /// <value>Always null</value>
        public WaitHandle AsyncWaitHandle
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is complete synchronously
        /// </summary>
        /// <value>Always true</value>
        public bool CompletedSynchronously
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether it has completed or not
        /// </summary>
        /// <value>Always true</value>
        public bool IsCompleted
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Overriden dispose method
        /// </summary>
        /// <param name="disposing">True when the call comes from the Dispose method from the base class</param>
        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(
                TraceCategory.Page,
                TraceEventType.Verbose,
                string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.OnDispose()"));

            if (disposing)
            {
                if (this.ftp != null)
                {
                    if( this.progressHandler != null)
                    {
                        this.ftp.Progress -= this.progressHandler;
                        this.progressHandler = null;
                    }

                    if (this.getHandler != null)
                    {
                        this.ftp.Copy -= this.getHandler;
                        this.getHandler = null;
                    }

                    if (this.putHandler != null)
                    {
                        this.ftp.Copy -= this.putHandler;
                        this.putHandler = null;
                    }

                    if (this.errorHandler != null)
                    {
                        this.ftp.Error -= this.errorHandler;
                        this.errorHandler = null;
                    }

                    if (this.callBack != null)
                    {
                        this.callBack = null;
                    }

                    Tracer.Write(
                        TraceCategory.Page,
                        TraceEventType.Verbose,
                        string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.OnDispose - Calling DisposeFpt"));

                    this.DisposeFtp();

                    Tracer.Write(
                        TraceCategory.Page,
                        TraceEventType.Verbose,
                        string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.OnDispose - Return from DisposeFpt"));
                }
            }
        }

        /// <summary>
        /// Dispose ftp instance
        /// </summary>
        private void DisposeFtp()
        {
            lock (this.ftpDisposeLock)
            {
                if (this.ftp != null)
                {
                    this.ftp.Dispose();
                    this.ftp = null;
                }
            }
        }

        /// <summary>
        /// Execures GET command
        /// </summary>
        /// <param name="state">User state object</param>
        private void ExecuteGet(object state)
        {
            try
            {
                this.ChangeState(DataServiceClientState.Connecting);

                this.ftp.Connect();
                this.ftp.Authenticate();

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.ExecuteGet"));

                this.authenticated = true;
                object[] args = (object[])state;

                this.ChangeState(DataServiceClientState.TransferData);

                // Synchronous call to a FPT Get from location specified in first argument into the stream given as second argument
                CopyResult result = this.ftp.Get(args[0].ToString(), 0, (Stream)args[1]);
                this.ftp.Marshal(result, string.Empty, null);
            }
            catch (Exception e)
            {
                this.ChangeState(DataServiceClientState.FinishedError);

                if (this.ftp != null)
                {
                    this.ftp.Marshal(e);
                }
            }
        }

        /// <summary>
        /// Executes PUT-command
        /// </summary>
        /// <param name="state">User state</param>
        private void ExecutePut(object state)
        {
            try
            {
                this.ChangeState(DataServiceClientState.Connecting);

                this.ftp.Connect();
                this.ftp.Authenticate();

                Tracer.Write(
                    TraceCategory.Page,
                    TraceEventType.Verbose,
                    string.Format(CultureInfo.DefaultThreadCurrentCulture, "DartFtpWrapper.ExecutePut"));

                this.authenticated = true;
                object[] args = (object[])state;
                this.CreateDirectory(args[1].ToString());

                this.ChangeState(DataServiceClientState.TransferData);

                // Synchronous call to a FPT Put from the localserver to the FPT server
                CopyResult result = this.ftp.Put((Stream)args[0], args[1].ToString(), 0, StoreType.Create);
                this.ftp.Marshal(result, string.Empty, null);
            }
            catch (Exception e)
            {
                this.ChangeState(DataServiceClientState.FinishedError);

                if (this.ftp != null)
                {
                    this.ftp.Marshal(e);
                }
            }
        }

        /// <summary>
        /// Creates the directory
        /// </summary>
        /// <param name="path">The path</param>
        private void CreateDirectory(string path)
        {
            var dir = System.IO.Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                dir = dir.Replace(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
                try
                {
                    this.ftp.CreateDirectory(dir);
                }
                catch (ProtocolException)
                {
                    // This exception is thrown if the directory already exists, so it is ignored
                }
            }
        }

        /// <summary>
        ///  Gets timeout in milliseconds
        /// </summary>
        private int Timeout
        {
            get { return DataServicesConfiguration.Timeout; }
        }

        /// <summary>
        /// Changes the state of the Ftp transfer.
        /// Sends the change as a notification to the registered callback
        /// </summary>
        /// <param name="newState">The new state which the client is changed to</param>
        private void ChangeState(DataServiceClientState newState)
        {
            this.state = newState;
            try
            {
                this.changeStateCallback(newState, UtcTime.Now);
            }
            catch (Exception)
            {
                // If the callback throws an exception dont't do anything
                // To avoid an unhandled exception being thrown when the application is running normally
            }
        }
    }
}
