/*
 * Runs a synchronized call sequence as a workflow activity and, when that activity is cancelled,
 * drives a fixed seven-step cancel routine against a service provider's devices. Execute checks
 * validation and parameters, and stores the MT phone number, the dial executer label and the
 * device's resolved phone number before handing over to the base sequence. On cancellation a
 * uniquely named workflow queue is created and OnItemInQueue is subscribed to it. Each step queues
 * a task on the host's ITaskRunner, and items that arrive back on the queue advance
 * CancelingActionIndex through ExecuteNext. The routine waits, hangs up, dials the generator
 * number, waits, sends a checksummed DTMF cancel string, waits and hangs up, and the activity
 * closes once a step cannot be queued or the steps run out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Workflow.Activities;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;

using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Notification.ServiceControl;
using SequencePosition = NORRIRA.Notification.ServiceControl.SequencePosition;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Services.SettingsModel;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// 동기 전화 시퀀스 작업에 대한 정의.
    /// </summary>
    [ToolboxBitmap(typeof(SequenceActivity), "Resources.Sequence.png")]
    [ActivityValidator(typeof(SynchronizedCallSequenceActivityValidator))]
    public class SynchronizedCallSequenceActivity : SequenceActivityBase
    {
        #region Constants and Fields
        /// <summary>
        /// 취소를 명령하는 MT 전화
        /// </summary>
        private const string CancelMtCallCode = "9";

        /// <summary>
        /// Seconds to wait after the DTMF string is sent. The DTMF task's delegate writes it after
        /// SendDtmf returns, and cancel step 6 reads it, so it stays TimeSpan.Zero if that delegate
        /// has not run.
        /// </summary>
        private TimeSpan dtmfWait;

        /// <summary>
        /// Tracer tagged with the dial executer label. It is excluded from serialization and
        /// assigned in Execute, and every cancel step writes through it.
        /// </summary>
        [NonSerialized]
        private ITracer tracer;
        #endregion

        #region Properties

        /// <summary>
        /// 작업의 이름을 가져온다.
        /// </summary>
        public override Name DisplayName
        {
            get
            {
                return new Name(Resources.StringSynchronizedCallSequenceActivityDisplayName);
            }
        }

        /// <summary>
        /// 작업에 대한 설명을 가져온다.
        /// </summary>
        public override string DisplayDescription
        {
            get
            {
                return Resources.StringSynchronizedCallSequenceActivityDisplayDescription;
            }
        }

        /// <summary>
        /// Builds the toolbox item for this activity type from its display name and description,
        /// passing filters, categories and labels straight through.
        /// </summary>
        public override ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return new ActivityItem<SynchronizedCallSequenceActivity>((string)(Term)DisplayName, DisplayDescription, filters, categories, labels);
        }

        /// <summary>
        /// 동기 전화 매개변수를 가져온다.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public SynchronizedCallSequenceParameters CallSequenceParameters { get; internal set; }

        [System.ComponentModel.Browsable(false)]
        public string AnswerActivityName { get; internal set; }

        #endregion

        #region Methods

        /// <summary>
        /// 작업을 시작한다.
        /// </summary>
        /// <param name="executionContext">작업 실행 Context</param>
        /// <returns>작업 수행 결과 상태를 반환한다.</returns>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            NORRIRA.Core.Trace.Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Start sequence activity of sync call.");

            // Validation runs here at execution time because the validator also produces
            // MtPhoneNumber and DialExecuterLabel, which are read below; any error aborts before
            // any state is set.
            SynchronizedCallSequenceActivityValidator validator = new SynchronizedCallSequenceActivityValidator();
            ValidationErrorCollection validationErrors = validator.Validate(null, this);
            if (validationErrors.HasErrors)
            {
                throw new NORRIRA.ServiceControl.ComponentModel.ServiceExecutionFailureException("Validation error occurs. See trace component for more information.");
            }

            // The parameters must exist because GetServiceProvider, the notification and the
            // answer reset all read them.
            if (CallSequenceParameters == null)
            {
                throw new NORRIRA.ServiceControl.ComponentModel.ServiceExecutionFailureException("CallSequenceParameters must not be null.");
            }

            // The label reaches the tracer through a lambda over the validator rather than as a
            // copied string.
            tracer = new TracerWithContext(TraceCategory.CallGenerator, () => validator.DialExecuterLabel);

            // Clears any answer-failed state recorded under this service provider's label before
            // the sequence begins.
            SynchronizedCallSequenceAnswerHelper.ResetAnswerFailed((string)(Term)CallSequenceParameters.ServiceProviderLabel);

            // This MT number is the one dialed in cancel step 3.
            this.CallGeneratorPhoneNumber = validator.MtPhoneNumber;
            Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "DeviceSimPhoneNumber : [{0}] ", this.CallGeneratorPhoneNumber);

            this.DialExecuterLabel = validator.DialExecuterLabel;

            // The device's own number is resolved from its SIM through the service provider and is
            // embedded into the DTMF cancel string in step 5, so an empty or whitespace result
            // stops execution here.
            this.DevicePhoneNumber = GetDevicePhoneNumber(executionContext);
            if (string.IsNullOrWhiteSpace(this.DevicePhoneNumber))
            {
                this.tracer.Write("The device phone number is the MO. Call sequence operation is failed.");
                throw new NORRIRA.ServiceControl.ComponentModel.ServiceExecutionFailureException("The device phone number is the MO. Call sequence operation is failed.");
            }

            return base.Execute(executionContext);
        }

        /// <summary>
        /// 알림을 만든다.
        /// </summary>
        /// <param name="notificationBroker">알림 중계 인스턴스</param>
        /// <param name="position">활성화 위치</param>
        /// <param name="serviceProviderLabels">서비스 제공자 Label</param>
        protected override void OnCreateNotification(INotificationBroker notificationBroker, SequencePosition position, IEnumerable<Label> serviceProviderLabels)
        {
            // Publishes one notification that carries the sequence position and the call
            // parameters.
            notificationBroker.Publish<SynchronizedCallSequenceNotification>(new SynchronizedCallSequenceNotification(position, this.CallSequenceParameters));
        }

        /// <summary>
        /// Cancellation does not close the activity at once. It starts the cancel routine, and
        /// CancelMTCall or OnItemInQueue closes the activity later, once no further step is queued.
        /// </summary>
        protected override void OnCanceling(ActivityExecutionContext activityExecutionContext)
        {
            NORRIRA.Core.Trace.Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Start canceling MT call.");

            this.CancelMTCall(activityExecutionContext);
        }

        private void CancelMTCall(ActivityExecutionContext executionContext)
        {
            WorkflowQueuingService queueService = executionContext.GetService<WorkflowQueuingService>();
            // The name contains a new Guid each time, so the queue is normally created here; the
            // else branch reuses a queue that already exists under the name.
            string queueName = this.GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            WorkflowQueue queue = null;
            if (queueService.Exists(queueName) == false)
            {
                queue = queueService.CreateWorkflowQueue(queueName, false);
            }
            else
            {
                queue = queueService.GetWorkflowQueue(queueName);
            }

            // Each item the task runner posts to this queue is handled by OnItemInQueue, which
            // drives the remaining steps.
            queue.QueueItemAvailable += new EventHandler<QueueEventArgs>(this.OnItemInQueue);

            // Reset to zero so that the first ExecuteNext call increments it to step 1.
            this.CancelingActionIndex = 0;

            // If step 1 cannot be queued, no queue item will arrive, so the queue and its runner
            // tasks are removed and the activity is closed here.
            if (this.ExecuteNext(executionContext, queueName) == false)
            {
                tracer.Write("It's not executed. It's ended.");
                queueService.DeleteWorkflowQueue(queueName);
                ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
                taskRunner.Remove(queueName);
                
                executionContext.CloseActivity();
                return;
            }
        }

        /// <summary>
        /// Advances the cancel routine by one step and queues that step's task. It returns true
        /// when a task was queued, so a queue item is expected, and false when the routine must
        /// end. Any exception, including a missing service, is traced and yields false, and the
        /// caller then closes the activity.
        /// </summary>
        private bool ExecuteNext(ActivityExecutionContext executionContext, string queueName)
        {
            bool result = false;
            try
            {
                ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();

                // Clears whatever tasks are still registered under this queue name before the next
                // step adds its own.
                taskRunner.Remove(queueName);

                this.CancelingActionIndex++;
                tracer.Write("CancelingActionIndex : [{0}] ", this.CancelingActionIndex);

                // The steps are: 1 wait 2 s, 2 hang up, 3 dial the MT number, 4 wait 5 s, 5 send
                // the DTMF cancel string, 6 wait for the DTMF, 7 hang up. When the service for
                // step 2 or step 5 cannot start, the routine moves straight on to the next step
                // instead of ending. Any index past 7 returns false and ends the routine.
                switch (this.CancelingActionIndex)
                {
                    case 1 : result = this.ExecuteWait(executionContext, queueName, TimeSpan.FromSeconds(2));
                         break;
                    case 2 : result = this.ExecuteHangup(executionContext, queueName) || this.ExecuteNext(executionContext, queueName);
                         break;
                    case 3: result = this.ExecuteDial(executionContext, queueName, new PhoneNumber(CallGeneratorPhoneNumber));
                        break;
                    case 4 : result = this.ExecuteWait(executionContext, queueName, TimeSpan.FromSeconds(5));
                        break;
                    case 5 : result = this.ExecuteDtmf(executionContext, queueName, CreateCancelMtCallString(this.DevicePhoneNumber)) || this.ExecuteNext(executionContext, queueName);
                        break;
                    // dtmfWait is set inside the step 5 task's delegate, and this step uses
                    // whatever value that delegate left.
                    case 6 : result = this.ExecuteWait(executionContext, queueName, this.dtmfWait);
                        break;
                    case 7 : result = this.ExecuteHangup(executionContext, queueName);
                        break;
                    default : tracer.Write("CancelingProcessIndex is not expected.");
                        break;
                }
            }
            catch (Exception e)
            {
                tracer.Write(TraceEventType.Error, "Excute failed. Error : {0}", e.Message);
            }
 
            return result;
        }

        /// <summary>
        /// Queues the provider's Duration service, set to the given time, as a runner task on this
        /// queue. It returns false when the service reports the settings invalid, and in that case
        /// nothing is queued.
        /// </summary>
        private bool ExecuteWait(ActivityExecutionContext executionContext, string queueName, TimeSpan duration)
        {
            return this.Run(executionContext, ServiceIdentity.Duration, delegate(IService service)
            {
                DurationSettingsParameters durationParameters = service.Settings.CreateSet(null) as DurationSettingsParameters;
                durationParameters.Duration = duration;

                bool canStart = service.CanStart(durationParameters).IsValid;
                if (canStart)
                {
                    ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
                    // Here the runner is started before the task is added, whereas the dial and
                    // hang-up steps add the task first.
                    taskRunner.Start(queueName);
                    
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroTimer is adding to queue. Interval : [{0}] ", duration.Seconds.ToString(CultureInfo.InvariantCulture));
                    taskRunner.Add(new ServiceRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, service, durationParameters));
                }
                else
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroDial service can not start.");
                }

                return canStart;
            });
        }

        /// <summary>
        /// Queues a Dial task for the given number, using the same executer label as the hang-up
        /// steps, and returns whether the service accepted the settings.
        /// </summary>
        private bool ExecuteDial(ActivityExecutionContext executionContext, string queueName, PhoneNumber phoneNumber)
        {
            return this.Run(executionContext, ServiceIdentity.Dial, delegate(IService service)
            {
                DialSettingsParameters dialParameters = service.Settings.CreateSet(null) as DialSettingsParameters;
                dialParameters.PhoneNumber = phoneNumber;
                dialParameters.ExecuterLabel = this.DialExecuterLabel;

                bool canStart = service.CanStart(dialParameters).IsValid;
                if (canStart)
                {
                    ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
                    taskRunner.Add(new ServiceRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, service, dialParameters));
                    taskRunner.Start(queueName);

                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroDial is adding to queue.");
                }
                else
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroDial service can not start.");
                }

                // add timer
                ITaskRunner ttaskRunner = executionContext.GetService<ITaskRunner>();
                // 취소 다이얼 실행 후, 취소를 명령하는 MT 전화 걸기 까지 딜레이 시간 - 이 시간 이내에 종료하지 않으면 그 에러임.
                ttaskRunner.Add(new TimerRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, TimeSpan.FromSeconds(20), null));

                // The result reflects only whether the dial task was accepted; the 20-second timer
                // is registered either way.
                return canStart;
            });
        }

        /// <summary>
        /// Sends the DTMF string through the provider's IDtmf addition rather than through a
        /// service. When no addition exists the step reports false, and ExecuteNext then moves on
        /// to step 6.
        /// </summary>
        private bool ExecuteDtmf(ActivityExecutionContext executionContext, string queueName, string dtmfString)
        {
            return this.Run<IDtmf>(executionContext, delegate(IDtmf dtmf, string recurringIdentity)
            {
                bool canStart = dtmf != null;
                if (canStart)
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroDTMF is adding to queue.");
                    ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
                    // The send runs as a delegate inside an AdditionRunnerTask that is tagged with
                    // the provider's recurring identity.
                    taskRunner.Add(new AdditionRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId,
                        delegate()
                        {
                            Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Start SendDtmf now.");
                            DateTime dtmfStartTime = DateTime.Now;
                            bool result = dtmf.SendDtmf(dtmfString);

                            // Allows half a second per DTMF character, minus the seconds part of
                            // the time the send already took, and never less than 1 s. For
                            // example, a 20-character string sent in 3 s gives (int)(20 × 0.5) − 3
                            // = 7 s; one that took 12 s gives −2, which is raised to 1 s.
                            int interval = (int)(dtmfString.Length * 0.5) - (DateTime.Now - dtmfStartTime).Seconds;
                            this.dtmfWait = TimeSpan.FromSeconds(Math.Max(interval, 1));

                            return result;
                        }, recurringIdentity, false));

                    taskRunner.Start(queueName);
                }
                else
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroDTMF service can not start.");
                }
                return canStart;
            });
        }

        /// <summary>
        /// Queues a HangUp task with the executer label when the settings set is
        /// HangUpSettingsParameters. Otherwise it checks the parameterless CanStart and queues the
        /// task with null parameters. A 10-second timer is registered in either case.
        /// </summary>
        private bool ExecuteHangup(ActivityExecutionContext executionContext, string queueName)
        {
            return this.Run(executionContext, ServiceIdentity.HangUp, delegate(IService service)
            {
                HangUpSettingsParameters hangUpParameters = service.Settings.CreateSet(null) as HangUpSettingsParameters;
                if (hangUpParameters != null)
                {
                    hangUpParameters.ExecuterLabel = this.DialExecuterLabel;
                }

                bool canStart = hangUpParameters != null ? service.CanStart(hangUpParameters).IsValid : service.CanStart().IsValid;
                if (canStart)
                {
                    ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
                    taskRunner.Add(new ServiceRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, service, hangUpParameters));
                    taskRunner.Start(queueName);

                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroHangUp is adding to queue.");
                }
                else
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "IxnotroHangUp service can not start.");
                }

                // add timer
                ITaskRunner ttaskRunner = executionContext.GetService<ITaskRunner>();
                ttaskRunner.Add(new TimerRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, TimeSpan.FromSeconds(10), null));

                return canStart;
            });
        }

        /// <summary>
        /// Passes the provider's first service for the identity to the step's handler. When none
        /// exists it throws InvalidOperationException, which ExecuteNext catches, and the routine
        /// ends.
        /// </summary>
        private bool Run(ActivityExecutionContext executionContext, ServiceIdentity identity, Func<IService, bool> handler)
        {
            IServiceProvider serviceProvider = this.GetServiceProvider(executionContext);
            IService service = serviceProvider.GetService(identity).FirstOrDefault();
            if (service == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Service identity is not found. : [{0}] ", identity));
            }

            return handler(service);
        }

        /// <summary>
        /// Unlike the service overload, a missing addition is not an error: FirstOrDefault yields
        /// null and the handler decides what to do. The provider's recurring identity is passed
        /// along so the task can be tagged with it.
        /// </summary>
        private bool Run<TAddition>(ActivityExecutionContext executionContext, Func<TAddition, string, bool> handler) where TAddition : IAddition
        {
            IServiceProvider serviceProvider = this.GetServiceProvider(executionContext);
            TAddition addition = (TAddition)serviceProvider.GetAddition(typeof(TAddition)).FirstOrDefault();

            return handler(addition, serviceProvider.ProviderDescriptor.RecurringIdentity);
        }

        /// <summary>
        /// Resolves the SIM phone number of the device behind the configured provider, tracing
        /// under the provider's label, and returns only the Content of the resolver's result.
        /// </summary>
        private string GetDevicePhoneNumber(ActivityExecutionContext executionContext)
        {
            IServiceProvider serviceProvider = this.GetServiceProvider(executionContext);
            SimInformationResolver simResolver = executionContext.GetService<SimInformationResolver>();
            return simResolver.ResolvePhoneNumber(new TracerWithContext(TraceCategory.CallGenerator, () => (string)(Term)serviceProvider.Label), serviceProvider).Content;
        }

        /// <summary>
        /// Both the host-provided manager and the provider named by
        /// CallSequenceParameters.ServiceProviderLabel are required, and a missing one throws. This
        /// must therefore not run before CallSequenceParameters is set.
        /// </summary>
        private IServiceProvider GetServiceProvider(ActivityExecutionContext executionContext)
        {
            IServiceProviderManager serviceProviderManager = executionContext.GetService<IServiceProviderManager>();
            if (serviceProviderManager == null)
            {
                throw new InvalidOperationException("IServiceProviderManager service must be provided within the workflow host.");
            }

            IServiceProvider serviceProvider = serviceProviderManager.GetServiceProvider(new Label(CallSequenceParameters.ServiceProviderLabel));
            if (serviceProvider == null)
            {
                throw new InvalidOperationException("Service provider is not found.");
            }

            return serviceProvider;
        }

        /// <summary>
        /// In a workflow queue event the sender is the ActivityExecutionContext, and one item is
        /// dequeued per event. Service results (success or failure), progress, terminate, bool and
        /// unrecognised items all advance to the next step, and when ExecuteNext returns false the
        /// queue's runner tasks are removed and the activity is closed. A TimeSpan item is logged
        /// as time up and stops the runner for this queue instead.
        /// </summary>
        private void OnItemInQueue(object sender, QueueEventArgs queueEventArgs)
        {
            ActivityExecutionContext executionContext = sender as ActivityExecutionContext;

            WorkflowQueuingService queueService = executionContext.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queueService.GetWorkflowQueue(queueEventArgs.QueueName);
            object o = queue.Dequeue();

            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
            ServiceResultEventArgs arguments = o as ServiceResultEventArgs;
            if (arguments != null)
            {
                // Failure and success are handled the same way, so a failed step does not abort
                // the routine.
                if (arguments.Status == ServiceStatus.Failed)
                {
                    NORRIRA.Core.Trace.Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Execute status is Fail. Go next loop.");

                    bool result = this.ExecuteNext(executionContext, queueEventArgs.QueueName.ToString());
                    
                    if (result == false)
                    {
                        taskRunner.Remove(queueEventArgs.QueueName.ToString());
                        executionContext.CloseActivity();
                        return;
                    }
                }
                else
                {
                    NORRIRA.Core.Trace.Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Execute status is Success. Go next loop.");

                    bool result = this.ExecuteNext(executionContext, queueEventArgs.QueueName.ToString());

                    if (result == false)
                    {
                        taskRunner.Remove(queueEventArgs.QueueName.ToString());
                        executionContext.CloseActivity();
                        return;
                    }
                    
                }
                return;
            }

            // A progress report also advances the routine by a step, just as a final result does.
            ServiceProgressEventArgs progressArguments = o as ServiceProgressEventArgs;
            if (progressArguments != null)
            {
                NORRIRA.Core.Trace.Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Execute status is Progressing. Go next loop.");

                bool result = this.ExecuteNext(executionContext, queueEventArgs.QueueName.ToString());

                if (result == false)
                {
                    taskRunner.Remove(queueEventArgs.QueueName.ToString());
                    executionContext.CloseActivity();
                    return;
                }

                return;
            }

            TerminateEventArgs errorArguments = o as TerminateEventArgs;
            if (errorArguments != null)
            {
                NORRIRA.Core.Trace.Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Execute status is Terminate. Go next loop.");

                bool result = this.ExecuteNext(executionContext, queueEventArgs.QueueName.ToString());
                
                if (result == false)
                {
                    taskRunner.Remove(queueEventArgs.QueueName.ToString());
                    executionContext.CloseActivity();
                    return;
                }

                return;
            }

            if (o is bool)
            {
                if ((bool)o)
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Execute is Success. Go next loop.");
                }
                else
                {
                    Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Execute is Fail. Go next loop.");
                }

                bool result = this.ExecuteNext(executionContext, queueEventArgs.QueueName.ToString());
                
                if (result == false)
                {
                    taskRunner.Remove(queueEventArgs.QueueName.ToString());
                    executionContext.CloseActivity();
                    return;
                }
            }
            else if (o is TimeSpan)
            {
                Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Time is up. Stop this.");
                // Stopping does not advance the step here; the routine continues only when a later
                // item arrives on the queue.
                taskRunner.Stop(queueEventArgs.QueueName.ToString(), TerminateCause.Completion);
            }
            else
            {
                Tracer.Write(TraceCategory.CallGenerator, TraceEventType.Information, "Something is wrong...");

                bool result = this.ExecuteNext(executionContext, queueEventArgs.QueueName.ToString());

                if (result == false)
                {
                    taskRunner.Remove(queueEventArgs.QueueName.ToString());
                    executionContext.CloseActivity();
                    return;
                }
            }
        }

        /// <summary>
        /// 동기 전화를 유발하는 MO 단말의 전화 번호
        /// </summary>
        private string CallGeneratorPhoneNumber { get; set; }

        /// <summary>
        /// MT 전화 취소 명령을 받는 DTMF를 가지는 서비스 제공자의 전화 번호
        /// </summary>
        private string DevicePhoneNumber { get; set; }

        /// <summary>
        /// Current cancel step: 0 before the first step and 1 to 7 while the routine runs.
        /// </summary>
        private int CancelingActionIndex { get; set; }


        /// <summary>
        /// Executer label taken from validation and applied to the dial and hang-up settings.
        /// </summary>
        private string DialExecuterLabel { get; set; }

        /// <summary>
        /// The leading Guid makes every generated name distinct; it is followed by the workflow
        /// instance id and this activity's name, as in
        /// "&lt;guid&gt;_&lt;instanceId&gt;_&lt;activityName&gt;".
        /// </summary>
        private string GetQueueName(Guid workflowInstanceId)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2}", Guid.NewGuid().ToString(), workflowInstanceId, this.Name);
        }

        /// <summary>
        /// DTMF 전송 문자열을 생성한다.
        /// </summary>
        /// <param name="phoneNumber">전화 번호</param>
        /// <returns>반환 값</returns>
        private static string CreateCancelMtCallString(string phoneNumber)
        {
            // An empty device number yields an empty DTMF string. Execute already rejects blank
            // numbers before the cancel routine can run.
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return string.Empty;
            }

            // Each '+' becomes '0', so "+821012345678" becomes "0821012345678".
            if (phoneNumber.Contains("+"))
            {
                phoneNumber = phoneNumber.Replace('+', '0');
            }

            // Layout: the cancel code, then "000", "*", the number, "*", the checksum and "#". For
            // 01012345678 this gives "9000*01012345678*" followed by the checksum digits and "#".
            StringBuilder dtmfString = new StringBuilder();
            dtmfString.Append(CancelMtCallCode);
            dtmfString.Append("000");
            dtmfString.Append("*");
            dtmfString.Append(phoneNumber);
            dtmfString.Append("*");

            // The checksum lies in 0 to 99 and is not padded, so it adds one or two digits.
            string checkSum = CalculateCheckSum(dtmfString.ToString()).ToString(CultureInfo.InvariantCulture);
            dtmfString.Append(checkSum);
            dtmfString.Append("#");

            return dtmfString.ToString();
        }

        /// <summary>
        /// Computes a rolling checksum over the character codes. Each step adds the code times 100
        /// (code × 10000 / 100), multiplies by 147 and keeps the remainder modulo 10000; the final
        /// value divided by 100 is returned, so the result lies in 0 to 99. For "9" (code 57):
        /// (14715 + 5700) × 147 = 3001005, the remainder is 1005, and 100 × 1005 / 10000 = 10.
        /// </summary>
        private static int CalculateCheckSum(string dtmfString)
        {
            long length = dtmfString.Length;
            long checkSum = 14715L;
            for (int i = 0; i < length; i++)
            {
                checkSum = (checkSum + ((long)(dtmfString[i] * 10000ul) / 100L)) * 147;
                // Keeps only the last four decimal digits. Before this reduction the value stays
                // below about 965 million even for the largest char code, so casting the quotient
                // to int does not overflow.
                checkSum -= ((int)(checkSum / 10000L)) * 10000L;
            }

            return (int)((100L * checkSum) / 10000L);
        }

        #endregion
    }
}
