namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Security;
    using System.Security.Policy;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Domain;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Frames.Data.Enum;
    using NORRIRA.Equipment.SocialNetwork.Weibo;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Comment;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Entity.Status;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.ServiceModel;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// The executer worker thread used to handle tasks given by the core.
    /// </summary>
    [Serializable]
    public class SocialNetworkExecuterSession : BaseDataExecuterSession<SocialNetworkSettings, SocialNetworkSessionResult>
    {
        /// <summary>
        /// The handler notification time
        /// </summary>
        private const int HandlerNotification = 1000;

        /// <summary>
        /// The handler wait time
        /// </summary>
        private const int HandlerWait = 5000;

        /// <summary>
        /// The hander timeout
        /// </summary>
        private const int HandlerTimeout = 20000;

        /// <summary>
        /// The hander process time, this is used for timed-off in the thread handler
        /// </summary>
        private const int HandlerProcessTime = 30000;

        /// <summary>
        /// The maximum retries because of the target post/comment timed out
        /// </summary>
        private const int MaxTimeoutRetries = 4;

        /// <summary>
        /// The maximum used time
        /// </summary>
        private static readonly TimeSpan MaxUsedTime = new TimeSpan(0, 0, 30);

        /// <summary>
        /// The maximum idle time
        /// </summary>
        private static readonly TimeSpan MaxIdleTime = new TimeSpan(0, 0, 15);

        /// <summary>
        /// The social network weibo API
        /// </summary>
        private SocialNetworkWeiboApi socialNetworkWeiboApi;

        /// <summary>
        /// The count of post
        /// </summary>
        private int countPost;

        /// <summary>
        /// The count of success
        /// </summary>
        private int countSuccess;

        /// <summary>
        /// The count of failed
        /// </summary>
        private int countFailed;

        /// <summary>
        /// The count of timeout
        /// </summary>
        private int countTimeout;

        /// <summary>
        /// The timespan of cycle
        /// </summary>
        private long cycleTotalTime;

        /// <summary>
        /// The totals bytes received
        /// </summary>
        private long totalBytesReceived;

        /// <summary>
        /// The current index
        /// </summary>
        private int currentIndex = -1;

        /// <summary>
        /// Token used for cancelling operation
        /// </summary>
        private CancellationTokenSource cancellationToken;

        /// <summary>
        /// The previous post created date
        /// </summary>
        private string previousPostCreatedDate = string.Empty;

        /// <summary>
        /// The remoting helper
        /// </summary>
        private readonly SocialNetworkExecuterRemotingHelper remotingHelper;

        /// <summary>
        /// The HTTP request factory
        /// </summary>
        private readonly IHttpWebRequestFactory requestFactory;

        /// <summary>
        /// The current task factory thread
        /// </summary>
        private Thread currentTaskFactoryThread;

        /// <summary>
        /// Initializes a new instance of the <see cref="SocialNetworkExecuterSession"/> class
        /// </summary>
        /// <param name="sessionContext">
        /// The session context.
        /// </param>
        /// <param name="executer">
        /// The executer.
        /// </param>
        /// <param name="requestFactory">
        /// The request factory.
        /// </param>
        public SocialNetworkExecuterSession(SessionContext<SocialNetworkSettings> sessionContext, BaseDataExecuter<SocialNetworkSettings, SocialNetworkSessionResult> executer, IHttpWebRequestFactory requestFactory)
            : base(sessionContext, executer)
        {
            this.remotingHelper = new SocialNetworkExecuterRemotingHelper(this);
            if (requestFactory == null)
            {
                throw new ArgumentNullException(Properties.Resources.InvariantHttpWebRequestFactoryNull);
            }

            this.requestFactory = requestFactory;
        }

        /// <summary>
        /// Starts a request to provide data
        /// <para>
        ///   If someone expects a return value, it will return the result of the elapsed data session.
        /// </para>
        /// </summary>
        public override SocialNetworkSessionResult Start()
        {
            // Preparing for a separated application domain to avoid removal timeout
            AppDomainSetup currentSessionDomainSetup = AppDomain.CurrentDomain.SetupInformation;
            currentSessionDomainSetup.ApplicationBase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            currentSessionDomainSetup.DynamicBase = currentSessionDomainSetup.ApplicationBase;

            AppDomain appDomain = AppDomain.CreateDomain(Properties.Resources.SocialNetworkAppDomainName + Guid.NewGuid().ToString(), null, currentSessionDomainSetup);
            Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.AppDomainCreated, appDomain.FriendlyName);
            NetworkAddress proxyAddressToResolve = SessionContext.Settings.UseProxy ? SessionContext.Settings.ProxyAddress : new NetworkAddress(this.InternalUrl().Host);

            SocialNetworkSessionResult result = null;
            try
            {
                this.WriteCallback(new SocialNetworkProgressUpdateFrame(SocialNetworkProgressState.Preparing));
                this.cancellationToken = this.SessionContext.CreateLinkedTokenSource();
                result = this.Execute(proxyAddressToResolve, (localIpAddresses, destinationIpAddress, helper) =>
                {
                    // Trigger execution for each service
                    switch (this.SessionContext.Settings.TargetService)
                    {
                        case SocialNetworkTargetServiceType.Weibo:
                            return this.ExecuterWeibo(appDomain, localIpAddresses, destinationIpAddress);
                        default:
                            return null;
                    }
                });
            }
            finally 
            {
                this.WriteCallback(new SocialNetworkProgressUpdateFrame(SocialNetworkProgressState.Done) { TotalBytesReceived = result != null ? result.Transfer.Payload.Size : 0 });
                try
                {
                    Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.AppDomainUnload, appDomain.FriendlyName);
                    AppDomain.Unload(appDomain);
                    appDomain = null;
                }
                catch (CannotUnloadAppDomainException ex)
                {
                    Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Error, Properties.Resources.AppDomainUnloadFailed, appDomain.FriendlyName, ex.Message, ex.StackTrace);
                }
            }

            return result;
        }

        /// <summary>
        /// This internal method is invoked by remote element and will update progress in this worker process thread.
        /// </summary>
        /// <param name="sessionContext">
        /// The session context.
        /// </param>
        /// <param name="progress">
        /// The progress.
        /// </param>
        internal void InternalUpdateProgress(SessionContext<SocialNetworkSettings> sessionContext, ProgressReport progress)
        {
            sessionContext.ReportProgress(progress);
        }

        /// <summary>
        /// This internal method is invoked by remote element and will report error in this worker process thread.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="errorCause">The error cause.</param>
        internal void InternalReportError(SessionContext<SocialNetworkSettings> sessionContext, ErrorCause errorCause)
        {
            this.ReportErrorAndThrow(errorCause);
        }

        /// <summary>
        /// This internal method is invoked by remote element and will register SocialNetwork port in this worker process thread.
        /// </summary>
        /// <param name="portEntries">The port entries.</param>
        internal void InternalRegisterPorts(ICollection<PortEntry> portEntries)
        {
            try
            {
                Mediator.TriggerRegisterPorts(portEntries);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorFailed, Mediator == null ? Properties.Resources.NullString : Properties.Resources.NonNullString);
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorRegisterPorts, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// This internal method is invoked by remote element and will unregister SocialNetwork port in this worker process thread.
        /// </summary>
        /// <param name="portEntries">The port entries.</param>
        internal void InternalUnregisterPorts(ICollection<PortEntry> portEntries)
        {
            try
            {
                Mediator.TriggerUnregisterPorts(portEntries);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorFailed, Mediator == null ? Properties.Resources.NullString : Properties.Resources.NonNullString);
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorUnregisterPorts, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// This internal method is invoked by remote element and will resolve the destination IP address 
        /// of the SocialNetwork host address in this worker process thread.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="address">The SocialNetwork address.</param>
        /// <returns>
        /// The resolved or non resolved IP address.
        /// </returns>
        internal IPAddress InternalTryResolveOrReportError(SessionContext<SocialNetworkSettings> sessionContext, NetworkAddress address)
        {
            return this.TryResolveOrReportError(address, sessionContext.SessionIdentity);
        }

        /// <summary>
        /// This internal method is invoked by remote element and will add route base on the specified destination IP address 
        /// in this worker process thread.
        /// </summary>
        /// <param name="destination">The destination.</param>
        internal void InternalAddRoute(IPAddress destination)
        {
            try
            {
                Mediator.AddRoute(destination);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorFailed, Mediator == null ? Properties.Resources.NullString : Properties.Resources.NonNullString);
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorAddRoute, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// This internal method is invoked by remote element and will delete route base on the specified destination IP address 
        /// in this worker process thread.
        /// </summary>
        /// <param name="destination">The destination.</param>
        internal void InternalDeleteRoute(IPAddress destination)
        {
            try
            {
                Mediator.DeleteRoute(destination);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorFailed, Mediator == null ? Properties.Resources.NullString : Properties.Resources.NonNullString);
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.MediatorDeleteRoute, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Sends the error report.
        /// </summary>
        /// <param name="error">The error report.</param>
        protected override void OnReportError(ErrorCause error)
        {
            this.ReportError<SocialNetworkErrorFrame>(error);
        }

        /// <summary>
        /// Executer weibo
        /// </summary>
        /// <param name="appDomain">The separated application domain.</param>
        /// <param name="localIpAddresses">The local ip addresses.</param>
        /// <param name="destinationIpAddress">The destination ip address.</param>
        /// <returns>
        /// The session result.
        /// </returns>
        private SocialNetworkSessionResult ExecuterWeibo(AppDomain appDomain, LocalIPAddresses localIpAddresses, IPAddress destinationIpAddress)
        {
            SocialNetworkSessionResult result = null;
            Stopwatch stopWatch = new Stopwatch();
            
            long totalBytes = 0;

            bool hasLogon = false;
            this.countPost = 0;
            this.countSuccess = 0;
            this.countFailed = 0;
            this.countTimeout = 0;
            this.cycleTotalTime = 0;
            this.totalBytesReceived = 0;

            try
            {
                stopWatch.Start();

                // Add DNS server routes to the list of allowed routes. This is a fall back route mechanism.
                // Example: Route for website to be downloading from the internet is located in computer that is blocking internet access.
                // It is possible to be added as known hosts and eventually as static routes.
                this.Mediator.AddDnsServerRoutes();
                
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.AppDomainCreateInstanceSocialNetworkWeiboApi, appDomain.FriendlyName);
                this.socialNetworkWeiboApi = (SocialNetworkWeiboApi)appDomain.CreateInstanceAndUnwrap(typeof(SocialNetworkWeiboApi).Assembly.FullName, typeof(SocialNetworkWeiboApi).FullName, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new object[] { this.SessionContext, localIpAddresses, MaxIdleTime, this.remotingHelper }, null, null);
                this.socialNetworkWeiboApi.DataReceived += this.SocialNetworkWeiboApiDataReceived;
                if (this.SessionContext.Settings.UseProxy)
                {
                    this.socialNetworkWeiboApi.SetProxy(destinationIpAddress, this.SessionContext.Settings.ProxyPort);
                }

                if (this.socialNetworkWeiboApi.UserLogOn(this.SessionContext.Settings.Username.Content, this.SessionContext.Settings.Password))
                {
                    this.WriteCallback(new SocialNetworkAuthenticationFrame(SocialNetworkAuthenticationType.LogOn, true));
                    hasLogon = true;

                    int countContinousErrorLoop = 0;

                    this.currentIndex = 1;
                    while (this.currentIndex <= this.SessionContext.Settings.MaxCycle && !this.SessionContext.IsCancelledOrFailed)
                    {
                        this.currentTaskFactoryThread = null;
                        this.totalBytesReceived = 0;

                        SocialNetworkWeiboResult result3 = SocialNetworkWeiboResult.Unknown;
                        
                        try
                        {
                            this.WriteCallback(this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.CycleStart, SocialNetworkWeiboResult.Success));

                            this.WeiboUpdateProgress(0);

                            Task<SocialNetworkWeiboResult> executerTask = this.CreateExecuterTask(appDomain, localIpAddresses, destinationIpAddress);
                            if (executerTask != null)
                            {
                                result3 = executerTask.Wait(HandlerProcessTime, this.cancellationToken.Token) ? executerTask.Result : SocialNetworkWeiboResult.TimedOut;
                                if (result3 == SocialNetworkWeiboResult.TimedOut && this.currentTaskFactoryThread != null && this.currentTaskFactoryThread.IsAlive)
                                {
                                    this.currentTaskFactoryThread.Abort();
                                }
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancelled
                            break;
                        }
                        catch (Exception ex)
                        {
                            this.ReportError(ErrorCauseIdentity.InternalError, ex.Message);
                        }
                        finally
                        {
                            if (!this.SessionContext.IsCancelledOrFailed)
                            {
                                this.WeiboUpdateProgress(-1);
                            }

                            // Check the continous error
                            if (result3 == SocialNetworkWeiboResult.TimedOut)
                            {
                                ++countContinousErrorLoop;
                            }
                            else
                            {
                                countContinousErrorLoop = 0;
                            }

                            SocialNetworkWeiboUpdateFrame endCycle = this.CreateWeiboCycleEndedUpdateFrame(result3);
                            totalBytes += endCycle.TotalBytesReceived;
                            this.WriteCallback(endCycle);
                        }

                        if (countContinousErrorLoop >= MaxTimeoutRetries)
                        {
                            this.ReportError(ErrorCauseIdentity.TimeoutExceeded, string.Format(CultureInfo.InvariantCulture, Properties.Resources.SocialNetworkWeiboFailedMaxTimeout, MaxTimeoutRetries));
                        }

                        this.currentIndex++;
                    }
                }
                else
                {
                    this.WriteCallback(new SocialNetworkAuthenticationFrame(SocialNetworkAuthenticationType.LogOn, false));
                    totalBytes = this.totalBytesReceived;
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                this.ReportError(ErrorCauseIdentity.InternalError, ex.Message);
            }
            finally
            {
                this.previousPostCreatedDate = string.Empty;
                if (this.socialNetworkWeiboApi != null)
                {
                    if (hasLogon)
                    {
                        this.WriteCallback(new SocialNetworkAuthenticationFrame(SocialNetworkAuthenticationType.LogOff, this.socialNetworkWeiboApi.UserLogOff()));
                    }

                    this.socialNetworkWeiboApi.DataReceived -= this.SocialNetworkWeiboApiDataReceived;
                    this.socialNetworkWeiboApi.Dispose();
                    this.socialNetworkWeiboApi = null;
                }

                // Remove the DNS server routes to the list of allowed routes.
                this.Mediator.DeleteDnsServerRoutes();

                stopWatch.Stop();
                result = new SocialNetworkSessionResult(new Transfer(new FileSize(totalBytes, Unit.Byte), stopWatch.Elapsed));
            }

            if (this.SessionContext.Settings.BehaviorType == SocialNetworkBehaviorType.Master && this.countSuccess == 0)
            {
                this.ReportError(ErrorCauseIdentity.InternalError, string.Format(CultureInfo.InvariantCulture, Properties.Resources.SocialNetworkWeiboNoSuccessFailure));
            }

            this.SessionContext.ThrowIfCancelledOrFailed();
            return result;
        }

        /// <summary>
        /// Creates the executer task.
        /// </summary>
        /// <param name="appDomain">The application domain.</param>
        /// <param name="localIpAddresses">The local ip addresses.</param>
        /// <param name="destinationIpAddress">The destination ip address.</param>
        /// <returns>
        /// The task
        /// </returns>
        private Task<SocialNetworkWeiboResult> CreateExecuterTask(AppDomain appDomain, LocalIPAddresses localIpAddresses, IPAddress destinationIpAddress)
        {
            if (this.SessionContext != null)
            {
                switch (this.SessionContext.Settings.BehaviorType)
                {
                    case SocialNetworkBehaviorType.Master:
                        /* TASK LIST OPERATIONS
                         * Master will have the following sequence of execution.
                         *   Master                            Master                          Master                             Master
                         *   Wait & Handle for Status          Wait & Handle Master Status     Wait & Handle Master Comment       Ends (Cycle)
                         *   |                                 |                               |                                  |
                         *   TaskWaitHandler -> ContinueWith -> ContinueWith(Not default Task) -> ContinueWith(Not default Task) ->  ContinueWith(Not default Task) 
                        */
                        return Task.Factory.StartNew(this.TaskWaitHandler, this.cancellationToken.Token)
                            .ContinueWith(this.TaskMasterStatus, this.cancellationToken.Token)
                            .ContinueWith(this.TaskMasterComment, this.cancellationToken.Token)
                            .ContinueWith(this.TaskWaitHandlerWithContent, this.cancellationToken.Token);
                    case SocialNetworkBehaviorType.Slave:
                        /* TASK LIST OPERATIONS
                         * Slave will have the following sequence of execution.
                         *   Slave                                Slave                   Slave                          Slave                      Slave                   Slave
                         *   Wait & Filter for Status Content     Wait & Handle Status    Wait & Handle Download Links   Wait & Handle Comment      Wait & Handle Status    Ends (Cycle)
                         *   |                                    |                       |                              |                          |                       |
                         *   TaskSlaveWaitStatus -> ContinueWith -> ContinueWith(Task) ->   ContinueWith(Not def. Task) -> ContinueWith(Not def. Task) -> ContinueWith(Not def. Task) ->  ContinueWith(Not def. Task)
                        */
                        return Task.Factory.StartNew<StatusEntity>(this.TaskSlaveWaitStatus, this.SessionContext.Settings.TargetUser, this.cancellationToken.Token)
                                .ContinueWith((targetStatus) => this.TaskSlaveDownloadContent(targetStatus, appDomain, localIpAddresses, destinationIpAddress), this.cancellationToken.Token)
                                .ContinueWith(this.TaskSlaveStatusAction, this.cancellationToken.Token)
                                .ContinueWith(this.TaskSlaveStatusComment, this.cancellationToken.Token)
                                .ContinueWith(this.TaskWaitHandlerWithContent, this.cancellationToken.Token);
                }
            }

            return null;
        }

        #region Common - Executer/Task helper methods
        /// <summary>
        /// Task helper - Wait handler.
        /// </summary>
        private void TaskWaitHandler()
        {
            WeiboUpdateProgress(0);
            Thread.Sleep(HandlerWait);
        }

        /// <summary>
        /// Task helper - Wait handler with return content.
        /// </summary>
        /// <param name="task">Task.</param>
        /// <returns>Result</returns>
        private SocialNetworkWeiboResult TaskWaitHandlerWithContent(Task<SocialNetworkWeiboResult> task)
        {
            Thread.Sleep(HandlerWait);
            return task.IsCompleted ? task.Result : SocialNetworkWeiboResult.Unknown;
        }
        #endregion

        #region Master - Task methods
        /// <summary>
        /// Task helper - Master, for wait and send message to give a status.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>The status id.</returns>
        private long TaskMasterStatus(Task task)
        {
            SocialNetworkWeiboResult result = SocialNetworkWeiboResult.Unknown;
            long currentMasterStatusId = 0;

            this.WeiboUpdateProgress(1);
            try
            {
                if (this.socialNetworkWeiboApi != null && this.currentIndex > 0 && task.IsCompleted && this.currentIndex <= this.SessionContext.Settings.MaxCycle)
                {
                    byte[] imageContent = null;
                    string statusString = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", this.SessionContext.Settings.StatusString, this.currentIndex);

                    string statusImage = this.SessionContext.Settings.StatusImage;
                    if (!string.IsNullOrEmpty(statusImage) && File.Exists(statusImage))
                    {
                        imageContent = File.ReadAllBytes(statusImage);
                    }

                    // Publish new status
                    StatusEntity statusEntity = this.socialNetworkWeiboApi.PostNewStatus(statusString, imageContent);
                    if (statusEntity != null && statusEntity.Id > 0)
                    {
                        currentMasterStatusId = statusEntity.Id;
                        result = SocialNetworkWeiboResult.Success;
                    }
                }

                if (result == SocialNetworkWeiboResult.Success)
                {
                    this.countPost++;
                }
                else
                {
                    this.cancellationToken.Cancel();
                }

                this.cancellationToken.Token.ThrowIfCancellationRequested();
            }
            catch (Exception ex)
            {
                result = SocialNetworkWeiboResult.Unknown;
                this.WeiboExceptionHandling(ex);
            }
            finally
            {
                SocialNetworkWeiboUpdateFrame frame = this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.PostMasterStatus, result);
                frame.MasterCurrentCycle = this.currentIndex;
                this.WriteCallback(frame);
            }

            return currentMasterStatusId;
        }

        /// <summary>
        /// Task helper - Master, for wait and handle the continuing of slave responding comment from a given status.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>The count of task result.</returns>
        private SocialNetworkWeiboResult TaskMasterComment(Task<long> task)
        {
            SocialNetworkWeiboResult result = SocialNetworkWeiboResult.Unknown;
            SocialNetworkWeiboResult commentResult = SocialNetworkWeiboResult.Unknown;
            Stopwatch stopWatch = new Stopwatch();

            bool isTaskMasterCommentError = false;

            this.WeiboUpdateProgress(2);
            try
            {
                CommentEntity commentEntity = null;
                if (this.currentIndex > 0 && task.IsCompleted && task.Result > 0 && this.currentIndex <= this.SessionContext.Settings.MaxCycle)
                {
                    stopWatch.Start();
                    if (SpinWait.SpinUntil(() =>
                    {
                        this.currentTaskFactoryThread = Thread.CurrentThread;
                        while ((commentEntity = this.TaskMasterCommentHelper(task.Result, out isTaskMasterCommentError)) == null)
                        {
                            Thread.Sleep(HandlerNotification);
                            this.WeiboUpdateProgress(2, stopWatch.ElapsedMilliseconds);

                            if (this.cancellationToken.IsCancellationRequested)
                            {
                                return true;
                            }
                        }

                        return true;
                    }, HandlerTimeout))
                    {
                        // if has content, success
                        result = commentEntity != null ? SocialNetworkWeiboResult.Success : SocialNetworkWeiboResult.Unknown;
                    }
                    else
                    {
                        // Operation has timed-out.
                        result = SocialNetworkWeiboResult.TimedOut;
                        this.cancellationToken.Cancel();
                    }

                    this.cancellationToken.Token.ThrowIfCancellationRequested();
                }
            }
            catch (Exception ex)
            {
                result = SocialNetworkWeiboResult.Unknown;
                this.WeiboExceptionHandling(ex);
            }
            finally
            {
                stopWatch.Stop();
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Error, "Total stopWatch elapsed milliseconds: {0}", stopWatch.ElapsedMilliseconds);
                long totalTimeElapsed = 0;
                commentResult = result;
                if (result == SocialNetworkWeiboResult.Success)
                {
                    if (isTaskMasterCommentError)
                    {
                        commentResult = SocialNetworkWeiboResult.Unknown;
                        this.countFailed++;
                    }
                    else
                    {
                        totalTimeElapsed = stopWatch.ElapsedMilliseconds;
                        this.countSuccess++;
                        this.cycleTotalTime += totalTimeElapsed;
                    }
                }
                else if (result == SocialNetworkWeiboResult.Unknown)
                {
                    this.countFailed++;
                }
                else if (result == SocialNetworkWeiboResult.TimedOut)
                {
                    this.countTimeout++;
                }

                SocialNetworkWeiboUpdateFrame frame = this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.WaitMasterStatusResponse, result);
                frame.MasterTotalTime = totalTimeElapsed;
                this.WriteCallback(frame);
            }

            return commentResult;
        }

        /// <summary>
        /// Task helper - Master, for searching and returning a comment content from a given target status id.
        /// </summary>
        /// <param name="targetStatusId">The target status id.</param>
        /// <param name="isError">The is error result.</param>
        /// <returns>The comment entity.</returns>
        private CommentEntity TaskMasterCommentHelper(long targetStatusId, out bool isError)
        {
            CommentEntity commentEntity = null;
            isError = false;

            if (this.socialNetworkWeiboApi != null)
            {
                string contentIndentifier = string.Format(CultureInfo.InvariantCulture, "TA/{0}", this.currentIndex);
                var commentList = this.socialNetworkWeiboApi.GetCommentList(targetStatusId);
                if (commentList != null)
                {
                    foreach (CommentEntity item in commentList)
                    {
                        if (item.Author != null && item.Author.DisplayName.Equals(this.SessionContext.Settings.TargetUser, StringComparison.OrdinalIgnoreCase))
                        {
                            // if, it contains the comment identifier
                            if (item.Status.Text.Trim().EndsWith(contentIndentifier, StringComparison.OrdinalIgnoreCase))
                            {
                                if (item.Text.Trim().EndsWith(contentIndentifier, StringComparison.OrdinalIgnoreCase))
                                {
                                    commentEntity = item;
                                    break;
                                }
                                else if (item.Text.Equals(this.SessionContext.Settings.ErrorCommentString, StringComparison.OrdinalIgnoreCase))
                                {
                                    isError = true;
                                    commentEntity = item;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return commentEntity;
        }
        #endregion

        #region Slave - Task methods
        /// <summary>
        /// Task helper - Slave, for wait and send message to publish a status. Status filtering is based on content and every scrapping of cycle.
        /// </summary>
        /// <param name="targetUser">The target user.</param>
        /// <returns>The recorded status entity.</returns>
        private StatusEntity TaskSlaveWaitStatus(object targetUser)
        {
            StatusEntity resultStatusEntity = null;
            SocialNetworkWeiboResult result = SocialNetworkWeiboResult.Unknown;

            string targetUserAsString = targetUser as string;
            int targetIndex = 0;

            this.WeiboUpdateProgress(1);
            try
            {
                if (!string.IsNullOrEmpty(targetUserAsString))
                {
                    if (SpinWait.SpinUntil(() =>
                    {
                        do
                        {
                            this.currentTaskFactoryThread = Thread.CurrentThread;
                            resultStatusEntity = this.TaskSlaveWaitStatusHelper(targetUserAsString, out targetIndex);
                            Thread.Sleep(HandlerNotification);
                        }
                        while (resultStatusEntity == null && !this.cancellationToken.IsCancellationRequested);

                        return true;
                    }, HandlerTimeout))
                    {
                        if (resultStatusEntity != null)
                        {
                            result = SocialNetworkWeiboResult.Success;
                        }
                    }
                    else
                    {
                        // Operation has timed-out.
                        result = SocialNetworkWeiboResult.TimedOut;
                        this.cancellationToken.Cancel();
                    }

                    this.cancellationToken.Token.ThrowIfCancellationRequested();
                }
            }
            catch (Exception e)
            {
                result = SocialNetworkWeiboResult.Unknown;
                this.WeiboExceptionHandling(e);
            }
            finally
            {
                if (this.currentIndex <= this.SessionContext.Settings.MaxCycle)
                {
                    this.WriteCallback(this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.WaitSlaveStatus, result));
                }
            }

            return resultStatusEntity;
        }

        /// <summary>
        /// Task helper - Slave, for searching and returning a status content from a stream of statuses by target user name.
        /// </summary>
        /// <param name="targetUserName">The target user name.</param>
        /// <param name="targetIndex">The target index.</param>
        /// <returns>The status entity.</returns>
        private StatusEntity TaskSlaveWaitStatusHelper(string targetUserName, out int targetIndex)
        {
            StatusEntity statusEntity = null;
            targetIndex = -1;

            if (this.socialNetworkWeiboApi != null && !string.IsNullOrEmpty(targetUserName))
            {
                var statusList = this.socialNetworkWeiboApi.GetFriendsTimeline();
                if (statusList != null)
                {
                    foreach (StatusEntity item in statusList)
                    {
                        if (item.Author != null && item.CommentCount <= 0 && item.RepostCount <= 0)
                        {
                            if (this.currentIndex == 1 && this.previousPostCreatedDate == string.Empty)
                            {
                                this.previousPostCreatedDate = item.CreatedDate;
                                break;
                            }

                            if (item.Author.DisplayName.Equals(targetUserName, StringComparison.OrdinalIgnoreCase))
                            {
                                string[] contentAsStringArray = item.Text.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                                DateTime currentPostCreatedDate = item.CreatedDate.ConvertStringToDateTime();

                                if (this.previousPostCreatedDate != string.Empty && currentPostCreatedDate.CompareTo(this.previousPostCreatedDate.ConvertStringToDateTime()) > 0)
                                {
                                    if (contentAsStringArray.Length >= 2)
                                    {
                                        if (int.TryParse(contentAsStringArray.GetValue(contentAsStringArray.Length - 1) as string, out targetIndex) && this.currentIndex == targetIndex)
                                        {
                                            statusEntity = item;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        this.previousPostCreatedDate = item.CreatedDate;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Ignore this status
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return statusEntity;
        }

        /// <summary>
        /// Task helper - Slave, for downloading the content and report to Master.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="appDomain">The application domain.</param>
        /// <param name="localIpAddresses">The local ip addresses.</param>
        /// <param name="destinationIpAddress">The destination ip address.</param>
        /// <returns>The tuple of current status id and flag of content.</returns>
        private Tuple<long, bool> TaskSlaveDownloadContent(Task<StatusEntity> task, AppDomain appDomain, LocalIPAddresses localIpAddresses, IPAddress destinationIpAddress)
        {
            SocialNetworkWeiboResult result = SocialNetworkWeiboResult.Unknown;
            long currentSlaveStatusId = 0;

            if (this.currentIndex <= 0 || this.currentIndex > this.SessionContext.Settings.MaxCycle)
            {
                return new Tuple<long, bool>(currentSlaveStatusId, result == SocialNetworkWeiboResult.Success);
            }

            this.WeiboUpdateProgress(2);
            try
            {
                if (task != null && task.IsCompleted && task.Result != null)
                {
                    currentSlaveStatusId = task.Result.Id;

                    if (this.DownloadPageContent(appDomain, localIpAddresses, destinationIpAddress, new Tuple<string, string, Encoding>(task.Result.GetHtmlPage(), "GB2312", Encoding.UTF8), task.Result.ImageLinkThumbnail))
                    {
                        result = SocialNetworkWeiboResult.Success;
                    }

                    this.cancellationToken.Token.ThrowIfCancellationRequested();
                }
            }
            catch (Exception ex)
            {
                result = SocialNetworkWeiboResult.Unknown;
                this.WeiboExceptionHandling(ex);
            }
            finally
            {
                if (this.currentIndex > 0 && this.currentIndex <= this.SessionContext.Settings.MaxCycle)
                {
                    this.WriteCallback(this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.SlaveDownloadSuccess, result));
                }
            }

            return new Tuple<long, bool>(currentSlaveStatusId, result == SocialNetworkWeiboResult.Success);
        }

        /// <summary>
        /// Task helper - Slave, for handling the creation of new status.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>The tuple of status id and flag to create status.</returns>
        private Tuple<long, bool> TaskSlaveStatusAction(Task<Tuple<long, bool>> task)
        {
            SocialNetworkWeiboResult result = SocialNetworkWeiboResult.Unknown;
            long currentSlaveStatusId = 0;

            if (this.currentIndex > 0 && this.currentIndex <= this.SessionContext.Settings.MaxCycle)
            {
                this.WeiboUpdateProgress(3);
                try
                {
                    if (this.socialNetworkWeiboApi != null && task.IsCompleted)
                    {
                        currentSlaveStatusId = task.Result.Item1;

                        if (task.Result.Item2)
                        {
                            string statusString = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", this.SessionContext.Settings.ShareStatusString, this.currentIndex);
                            StatusEntity statusEntity = this.socialNetworkWeiboApi.ShareStatus(currentSlaveStatusId, statusString);
                            if (statusEntity != null && statusEntity.Id > 0)
                            {
                                result = SocialNetworkWeiboResult.Success;
                            }
                        }
                        else
                        {
                            result = SocialNetworkWeiboResult.NoPerform;
                        }

                        this.cancellationToken.Token.ThrowIfCancellationRequested();
                    }
                }
                catch (Exception ex)
                {
                    result = SocialNetworkWeiboResult.Unknown;
                    this.WeiboExceptionHandling(ex);
                }
                finally
                {
                    if (this.currentIndex > 0 && this.currentIndex <= this.SessionContext.Settings.MaxCycle)
                    {
                        this.WriteCallback(this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.PostSlaveStatus, result));
                    }
                }
            }
            
            return new Tuple<long, bool>(currentSlaveStatusId, result == SocialNetworkWeiboResult.Success);
        }

        /// <summary>
        /// Task helper - Slave, for handling the continuing of master responding comment toward current slave status id.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>The result count of task.</returns>
        private SocialNetworkWeiboResult TaskSlaveStatusComment(Task<Tuple<long, bool>> task)
        {
            SocialNetworkWeiboResult result = SocialNetworkWeiboResult.Unknown;
            if (this.currentIndex <= 0 || this.currentIndex > this.SessionContext.Settings.MaxCycle)
            {
                return result;
            }

            this.WeiboUpdateProgress(4);
            try
            {
                if (this.socialNetworkWeiboApi != null && task.IsCompleted)
                {
                    long currentSlaveStatusId = task.Result.Item1;
                    if (currentSlaveStatusId > 0)
                    {
                        string commentString = task.Result.Item2 ? 
                            string.Format(CultureInfo.InvariantCulture, "{0}/{1}", this.SessionContext.Settings.CommentString, this.currentIndex) :
                            this.SessionContext.Settings.ErrorCommentString;
                        CommentEntity commentEntity = this.socialNetworkWeiboApi.PostNewComment(currentSlaveStatusId, commentString);
                        if (commentEntity != null && commentEntity.Id > 0)
                        {
                            result = SocialNetworkWeiboResult.Success;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = SocialNetworkWeiboResult.Unknown;
                this.WeiboExceptionHandling(ex);
            }
            finally
            {
                if (this.currentIndex > 0 && this.currentIndex <= this.SessionContext.Settings.MaxCycle)
                {
                    this.WriteCallback(this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.SlaveComment, result));
                }
            }

            return result;
        }
        #endregion

        #region Common Operations
        /// <summary>
        /// Downloads the HTML page content.
        /// </summary>
        /// <param name="appDomain">The application domain.</param>
        /// <param name="localIpAddresses">The local ip addresses.</param>
        /// <param name="destinationIpAddress">The destination ip address.</param>
        /// <param name="pageInfo">The page content in item1, item2 is page charset and item3 is request encoding.</param>
        /// <param name="targetImageLink">The target image link.</param>
        /// <returns>The flag for content is downloaded.</returns>
        private bool DownloadPageContent(AppDomain appDomain, LocalIPAddresses localIpAddresses, IPAddress destinationIpAddress, Tuple<string, string, Encoding> pageInfo, string targetImageLink)
        {
            bool result = false;
            SocialNetworkDownloader soicalnetworkDownloader = null;
            try
            {
                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.AppDomainCreateInstanceSocialNetworkDownloader, appDomain.FriendlyName);
                soicalnetworkDownloader = (SocialNetworkDownloader)appDomain.CreateInstanceAndUnwrap(typeof(SocialNetworkDownloader).Assembly.FullName, typeof(SocialNetworkDownloader).FullName, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new object[] { this.SessionContext, localIpAddresses, true, MaxUsedTime, MaxIdleTime, this.requestFactory, this.remotingHelper }, null, null);
                soicalnetworkDownloader.DataReceived += this.SocialNetworkDownloaderDataReceived;
                if (this.SessionContext.Settings.UseProxy)
                {
                    soicalnetworkDownloader.SetProxy(destinationIpAddress, this.SessionContext.Settings.ProxyPort);
                }

                // Register abort handler
                this.SessionContext.RegisterAbortHandler(soicalnetworkDownloader.Abort);

                Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Debug, Properties.Resources.SocialnetworkDownloaderBeginDownload, appDomain.FriendlyName);
                if(soicalnetworkDownloader.GetPageContent(this.SessionContext, pageInfo, this.InternalUrl()))
                {
                    if (!string.IsNullOrEmpty(targetImageLink))
                    {
                        result = soicalnetworkDownloader.DownloadedUrls.Any((url) => url.Equals(targetImageLink, StringComparison.OrdinalIgnoreCase)) && 
                            !soicalnetworkDownloader.FailedDownloads.Any((item) =>
                            {
                                if (item.Key.IsFile)
                                {
                                    return item.Key.AbsolutePath.Equals(targetImageLink, StringComparison.OrdinalIgnoreCase);
                                }

                                return false;
                            });
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (soicalnetworkDownloader != null)
                {
                    soicalnetworkDownloader.DataReceived -= this.SocialNetworkDownloaderDataReceived;
                    soicalnetworkDownloader.Dispose();
                    soicalnetworkDownloader = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Create weibo update frame.
        /// </summary>
        /// <param name="progressState">The progress state.</param>
        /// <param name="progressResult">The progress result.</param>
        /// <returns>The <see cref="SocialNetworkWeiboUpdateFrame"/>.</returns>
        private SocialNetworkWeiboUpdateFrame CreateWeiboUpdateFrame(SocialNetworkWeiboState progressState, SocialNetworkWeiboResult progressResult)
        {
            SocialNetworkWeiboUpdateFrame frame = new SocialNetworkWeiboUpdateFrame(this.SessionContext.Settings.BehaviorType == SocialNetworkBehaviorType.Master, this.SessionContext.Settings.MaxCycle, progressState, progressResult);
            switch (this.SessionContext.Settings.BehaviorType)
            {
                case SocialNetworkBehaviorType.Master:
                    frame.MasterCurrentCycle = this.currentIndex;
                    break;
                case SocialNetworkBehaviorType.Slave:
                    frame.SlaveTargetCycle = this.currentIndex;
                    break;
                default:
                    break;
            }

            return frame;
        }

        /// <summary>
        /// Create weibo cycle ended update frame with specified progress state, result and additional info that is based on behavior type.
        /// </summary>
        /// <param name="socialNetworkWeiboResult">The social network weibo result.</param>
        /// <returns>The <see cref="SocialNetworkWeiboUpdateFrame"/> is specific to ended status of update frame.</returns>
        private SocialNetworkWeiboUpdateFrame CreateWeiboCycleEndedUpdateFrame(SocialNetworkWeiboResult socialNetworkWeiboResult)
        {
            SocialNetworkWeiboUpdateFrame frame = this.CreateWeiboUpdateFrame(SocialNetworkWeiboState.CycleEnd, socialNetworkWeiboResult);
            frame.NumOfTries = 1;
            frame.TotalBytesReceived = this.totalBytesReceived;
            if (this.SessionContext.Settings.BehaviorType == SocialNetworkBehaviorType.Master)
            {
                frame.MasterPostCount = this.countPost;
                frame.MasterSuccessCount = this.countSuccess;
                frame.MasterFailureCount = this.countFailed;
                frame.MasterTimeoutCount = this.countTimeout;
                frame.MasterTotalTime = this.cycleTotalTime;
            }
            else
            {
                frame.MasterPostCount = 0;
                frame.MasterSuccessCount = 0;
                frame.MasterFailureCount = 0;
                frame.MasterTimeoutCount = 0;
                frame.MasterTotalTime = 0;
            }

            return frame;
        }

        /// <summary>
        /// Weiboes the update progress.
        /// </summary>
        /// <param name="stepNum">The step num.</param>
        /// <param name="timeMsCounter">The time millisecond counter.</param>
        private void WeiboUpdateProgress(int stepNum, long timeMsCounter = -1)
        {
            if (this.currentIndex <= 0 || this.currentIndex > this.SessionContext.Settings.MaxCycle)
            {
                return;
            }

            int totalSteps = 0;
            switch (this.SessionContext.Settings.BehaviorType)
            {
                case SocialNetworkBehaviorType.Master:
                    totalSteps = 3;
                    break;
                case SocialNetworkBehaviorType.Slave:
                    totalSteps = 5;
                    break;                    
                default:
                    break;
            }

            double progress = stepNum != -1 ? (double)stepNum / totalSteps : 1;
            int totalProgress = (int)(progress * 100);
            if (timeMsCounter >= 0)
            {
                this.InternalUpdateProgress(this.SessionContext, new ProgressReport(totalProgress, string.Format(CultureInfo.InvariantCulture, "{0}%,{1}/{2} times,{3}s", totalProgress, this.currentIndex, this.SessionContext.Settings.MaxCycle, timeMsCounter / 1000)));
            }
            else
            {
                this.InternalUpdateProgress(this.SessionContext, new ProgressReport(totalProgress, string.Format(CultureInfo.InvariantCulture, "{0}%,{1}/{2} times", totalProgress, this.currentIndex, this.SessionContext.Settings.MaxCycle)));
            }
        }

        /// <summary>
        /// Social network wei bo exception handling.
        /// </summary>
        /// <param name="ex">The exception.</param>
        private void WeiboExceptionHandling(Exception ex)
        {
            Tracer.Write(TraceCategory.SocialNetwork, TraceEventType.Error, Properties.Resources.SocialNetworkWeiboException, ex.Message);
            WeiboException weiboException = ex as WeiboException;
            if (weiboException != null)
            {
                if ((int)weiboException.Error < HandlerTimeout)
                {
                    this.ReportError(ErrorCauseIdentity.InternalError, ex.Message);
                }
            }
        }

        /// <summary>
        /// Reports the error.
        /// </summary>
        /// <param name="errorType">Type of the error.</param>
        /// <param name="exceptionMessage">The exception message.</param>
        private void ReportError(ErrorCauseIdentity errorType, string exceptionMessage)
        {
            this.ReportErrorAndThrow(new ErrorCause(errorType, exceptionMessage));
        }

        /// <summary>
        /// Social network wei bo API data received.
        /// </summary>
        /// <param name="bytesReceived">The bytes received.</param>
        private void SocialNetworkWeiboApiDataReceived(long bytesReceived)
        {
            this.totalBytesReceived += bytesReceived;
            this.WriteCallback(new SocialNetworkFrame(new FileSize(bytesReceived, Unit.Byte)));
        }

        /// <summary>
        /// Social network downloader data received.
        /// </summary>
        /// <param name="bytesReceived">The bytes received.</param>
        private void SocialNetworkDownloaderDataReceived(uint bytesReceived)
        {
            this.totalBytesReceived += bytesReceived;
            this.WriteCallback(new SocialNetworkFrame(new FileSize(bytesReceived, Unit.Byte)));
        }

        /// <summary>
        /// Internals the target URL.
        /// </summary>
        /// <returns>The url.</returns>
        private Uri InternalUrl()
        {
            if (this.SessionContext != null && this.SessionContext.Settings != null && this.SessionContext.Settings.TargetService == SocialNetworkTargetServiceType.Weibo)
            {
                // Base url should be HTTP protocol schemes
                return Constant.GetBaseUrl(false);
            }

            return new Uri(string.Empty);
        }
        #endregion
    }
}
