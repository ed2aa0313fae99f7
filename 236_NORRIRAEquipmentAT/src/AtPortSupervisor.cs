using System;
using System.Threading;
using System.Globalization;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.AT
{
    /// <summary>
    /// provides the support for the synchronous data transmit/receive
    /// to the communication port driver
    /// </summary>
    public class AtPortSupervisor<T,TPortLayer> : IDisposableImpl, IAtPortSupervisor where T : class, ICommandHandler, IDisposable
                                                                                     where TPortLayer : class, IPortLayer
    {
        #region private fields

        private T atHandler = null;
        private IPortLayer portLayer = null;
        private Semaphore semaphore = null;
        private TaskSynchronizer synchronizer = null;
        private PortName atPortName;
        private BaudRate baudRate;
        private Action<Frame> frameLogger;
        private PortRetainability portRetainability;

        #endregion

        #region public methods

        public PortName AtPortName
        {
            get
            {
                return this.atPortName;
            }
            private set
            {
                this.atPortName = value;
            }
        }

        public BaudRate BaudRate
        {
            get
            {
                return this.baudRate;
            }
            set
            {
                this.baudRate = value;
            }
        }

        public Action<Frame> FrameLogger
        {
            get
            {
                return this.frameLogger;
            }
            set
            {
                this.frameLogger = value;
            }
        }

        /// <summary>
        /// indicates if the component is ready to be used
        //  by the caller
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                bool isAvailable = false;

                // return false if the port is unavailable
                // otherwise need to check if the AT handler is nullref
                if (this.semaphore.WaitOne(0))
                {
                    // if the at handler is not created.
                    // need to have a check to see if the port is not
                    // required to be locked externally due to
                    // intermittent availability
                    if (this.atHandler != null)
                    {
                        isAvailable = true;
                    }
                    else
                    {
                        isAvailable = (this.PortRetainability != PortRetainability.None) &&
                                       !PortAccessor.Instance.IsLocked(this.AtPortName);
                    }

                    // release the semaphore and return immediately
                    // since this is a quick flag check
                    ReleaseSemaphore();
                }

                return isAvailable;
            }
        }
        
        /// <summary>
        /// the purpose of this interface is to just lock/unlock a port for a brief
        /// of time,so that parties using different libraries (like EC I/O)
        /// can use the port once it is available
        /// </summary>
        public bool UsePortName(TimeSpan timeout, Action<PortName> action)
        {
            return UsePortName(timeout, action, false);
        }

        public bool UsePortNameAsync(TimeSpan timeout, Action<PortName> action)
        {
            return UsePortName(timeout, action, true);
        }

         public bool UseCommandHandler(TimeSpan timeout, Action<ICommandHandler> action)
        {
            return UseAtHandler(timeout, atHandler => action((ICommandHandler)atHandler));
        }

        public bool UseCommandHandlerAsync(TimeSpan timeout, Action<ICommandHandler> action)
        {
            return UseAtHandlerAsync(timeout, atHandler => action((ICommandHandler)atHandler));
        }

        /// <summary>
        /// cancel the at command that is being executed
        /// </summary>
        public void CancelAtCommand()
        {
            if (this.atHandler != null)
            {
                atHandler.CancelPendingCommand();
            }
        }

        public bool CloseAndExecute(Func<bool> onClosed)
        {
            bool isDone = false;

            // if not yet available
            if (semaphore.WaitOne(0))
            {
                if (this.atHandler != null)
                {
                    DisposeAtHandler();
                }

                isDone = onClosed!=null?onClosed():true;

                ReleaseSemaphore();
            }

            return isDone;
        }
        #endregion

        #region ctors

        public AtPortSupervisor(PortName atPortName, PortRetainability portRetainability)
            :
            this(atPortName, BaudRate.BaudRate115200, portRetainability)
        {
            
        }

        public AtPortSupervisor(PortName atPortName, BaudRate baudRate,
                                PortRetainability portRetainability)
        {
            this.AtPortName = atPortName;
            this.PortRetainability = portRetainability;
            this.BaudRate = baudRate;

            // only create one AT supervisor at a time
            // after we have a process level firewall,we can revise to have multiple
            // at handlers for the same port
            // but the only reason we would want to do that is if the at handler is
            // used by 2 different segment channels - but a channel does not have any coonnection
            // with tthe ATHandler- it lives in the scope of supervisor only
            this.semaphore = new Semaphore(1, 1);

             // create the task synchronizer to execute tasks at.
            this.synchronizer = new TaskSynchronizer(
                                    string.Format(CultureInfo.InvariantCulture,"{0}",
                                                 !string.IsNullOrEmpty(atPortName)?atPortName:"AT"),
                                                 null);
            this.synchronizer.Start();
        }

        public bool UseAtHandler(TimeSpan timeout, Action<T> action)
        {
            return UseAtHandler(timeout, action, false);
        }

        public bool UseAtHandlerAsync(TimeSpan timeout, Action<T> action)
        {
            return UseAtHandler(timeout, action, true);
        }

        #endregion

        #region private helpers

        /// <summary>
        /// app specified port retention policy
        /// </summary>
        public PortRetainability PortRetainability
        {
            get
            {
                return this.portRetainability;
            }
            private set
            {
                this.portRetainability = value;
            }
        }

        #endregion

        #region disposable impl
        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // dispose the synchronizer
                if (this.synchronizer != null)
                {
                    this.synchronizer.Stop();
                    this.synchronizer.Dispose();
                    this.synchronizer = null;
                }

                if (this.semaphore != null)
                {
                    this.semaphore.Dispose();
                    this.semaphore = null;
                }

                // dispose the AT Handler
                DisposeAtHandler();
            }
        }

        #endregion

        #region virtual helpers

        /// <summary>
        /// virtual method that creates the suitable port layer
        /// </summary>
        protected virtual IPortLayer CreatePortLayer(PortName portName)
        {
            return (Activator.CreateInstance(typeof(TPortLayer),
                                             portName.Content,
                                             this.BaudRate as BaudRate?) as TPortLayer);
        }

        /// <summary>
        /// derived class may override to create a suitable AT handler
        /// </summary>
        protected virtual T CreateAtHandler(IPortLayer portLayer)
        {
            return (Activator.CreateInstance(typeof(T), portLayer) as T);
        }
        
        #endregion

        #region private helpers

        /// <summary>
        /// internal method to acquire the AT module comm.
        /// since acquiring the port for use is serialized, we use
        /// this method so that the caller can think in terms of
        /// a task - without knowing how it is managed under the hood
        /// </summary>
        private bool UseAtHandler(TimeSpan timeout, Action<T> action,bool isAsync)
        {
            bool isOk = false;

            if ((this.semaphore != null) &&
                (this.PortRetainability != PortRetainability.None) &&
                this.semaphore.WaitOne(timeout))
            {
                if (this.synchronizer != null)
                {
                    if (!EnableAtHandler())
                    {
                        ReleaseSemaphore();
                    }
                    else
                    {
                        if (isAsync)
                        {
                            this.synchronizer.RunAsync(ExecuteAtAction, action);
                        }
                        else
                        {
                            this.synchronizer.Run(ExecuteAtAction, action);
                        }

                        isOk = true;
                    }
                }
                else
                {
                    ReleaseSemaphore();
                }
            }

            return isOk;
        }

        /// <summary>
        /// execute the action using the AT handler.
        /// </summary>
        /// <param name="action">Action of T atHandler</param>
        private void ExecuteAtAction(Action<T> action)
        {
            try
            {
                // keep the AT handler timeout in case the action
                // which changes the timeout does not roll it back
                TimeSpan defaultTimeout = TimeSpan.FromMilliseconds(this.atHandler.Timeout.TotalMilliseconds);

                action(this.atHandler);

                // restore the default.
                this.atHandler.Timeout = defaultTimeout;
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Error,
                             TraceEventType.Verbose,
                             "AT", ex.ToString());

                DisposeAtHandler();
            }
            finally
            {
                // dispose the AT Handler if port is not automatically retained
                if (this.PortRetainability == PortRetainability.CloseOnRelease)
                {
                    DisposeAtHandler();
                }

                ReleaseSemaphore();
            }
        }
        
        /// <summary>
        /// method to safely release the semaphore.
        /// releasing a full semaphore throws an exception
        /// </summary>
        private void ReleaseSemaphore()
        {
            if (semaphore != null)
            {
                try
                {
                    this.semaphore.Release();
                }
                catch (SemaphoreFullException ex)
                {
                    Tracer.Write(TraceCategory.Error, TraceEventType.Warning,ex.Message);
                }
            }
        }

        /// <summary>
        /// only uses the port name
        /// </summary>
        private bool UsePortName(TimeSpan timeout, Action<PortName> action,bool isAsync)
        {
            bool isOk = false;

            if (semaphore != null)
            {
                bool isPortAccessOk = false;

                // the port must be retained exclusively,
                // wait on it before we can lock it.
                // if  the app has locked it - nothing we can do
                // the caller/or this class uses the port name 
                // to create the components.
                if ((this.PortRetainability != PortRetainability.None) &&
                    this.semaphore.WaitOne(timeout))
                {
                    // if port retained exclusively, then dispose the atHandler if it is
                    // not nullref
                    if (this.atHandler != null)
                    {
                        DisposeAtHandler();
                    }

                    // determine the port exclusivity
                    isPortAccessOk = PortAccessor.Instance.Lock(this.AtPortName);

                    if (isPortAccessOk)
                    {
                        if (this.synchronizer != null)
                        {
                            if (isAsync)
                            {
                                this.synchronizer.RunAsync(ExecutePortAction, action);
                            }
                            else
                            {
                                this.synchronizer.Run(ExecutePortAction, action);
                            }
                            isOk = true;
                        }
                        else
                        {
                            // if lock acquired and there is a task error
                            // release the lock 
                            PortAccessor.Instance.Release(AtPortName);
                            ReleaseSemaphore();
                        }
                    }
                    else
                    {
                        // if port access is not established
                        // the port should be released for some other 
                        // at handler to consume it in the same/different AT channel
                        ReleaseSemaphore();
                    }
                }
            }

            return isOk;
        }

        /// <summary>
        /// execute the serial port action in an external lock
        /// so that active segments in the framework cannot use it
        /// </summary>
        private void ExecutePortAction(Action<PortName> action)
        {
            try
            {
                action(AtPortName);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Error,
                              TraceEventType.Verbose,
                              "SPI", ex.ToString());
            }
            finally
            {
                PortAccessor.Instance.Release(AtPortName);
                ReleaseSemaphore();
            }
        }
        
        /// <summary>
        /// create Lower layer
        /// </summary>
        private bool EnableAtHandler()
        {
            // if Lower layer is not initialized,create it.
            if ((this.atHandler == null) &&
                PortAccessor.Instance.Lock(this.AtPortName))
            {
                this.portLayer = CreatePortLayer(this.AtPortName);

                if (this.portLayer.Open())
                {
                    this.atHandler = CreateAtHandler(this.portLayer);

                    // set the frame logger before we use the Handler
                    if (this.atHandler != null)
                    {
                        this.atHandler.FrameLogger = FrameLogger;
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Error,
                                     TraceEventType.Error,
                                     "Unable to create Handler.");

                        DisposeAtHandler();
                    }
                }
                else
                {
                    DisposeAtHandler();
                }
                
            }
            else if (this.atHandler!=null && this.atHandler.FrameLogger == null)
            {
                    // the ATHandler is created without the logging
                    // option supplied
                    if (FrameLogger != null)
                    {
                        atHandler.FrameLogger = FrameLogger;
                    }
            }

            return (this.atHandler != null);
        }

        /// <summary>
        /// dispose the AT handler
        /// </summary>
        private void DisposeAtHandler()
        {
            if (atHandler != null)
            {
                try
                {
                    // frame logging will be taken care internally in Dispose
                    atHandler.Dispose();
                }
                catch (ObjectDisposedException ex)
                {
                    Tracer.Write(TraceCategory.Error, 
                                 TraceEventType.Error,
                                 "try to dispose the AT HandlerBase");
                    Tracer.Write(TraceCategory.Error,
                                 TraceEventType.Verbose,
                                 "try to dispose the AT HandlerBase",ex.ToString());
                }

                atHandler = null;
            }

            if (portLayer != null)
            {
                portLayer.Close();

                portLayer = null;
            }

            PortAccessor.Instance.Release(AtPortName);
        }
        
        #endregion
    }
}
