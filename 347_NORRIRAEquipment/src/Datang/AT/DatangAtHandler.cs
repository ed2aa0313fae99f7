/*
 * Drives a modem over AT commands by funnelling every command from the public methods through one
 * dispatcher loop, so only one is in flight at a time. Each public method builds a Command, sets
 * the shared Timeout, registers a one-shot handler on the response port and posts the command.
 * HandleCommands dequeues it, clears stale frames and cancel signals, and hands it to the answer
 * path or the generic path. HandleGenericCommand collects engine frames until a predicate, a
 * timer, a cancel or a dispatcher exception ends the wait, then posts one ATResponse. Disposal
 * posts a stop signal and waits for the loop to finish before tearing down the queue and engine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Norvelio.AT;
using Causality = Microsoft.Ccr.Core.Causality;

namespace NORRIRA.Equipment.Datang.AT
{
    using Resources = NORRIRA.Equipment.Norvelio.Properties.Resources;
    /// <summary>
    /// AT command handler.
    /// </summary>
    public class DatangAtHandler : IDisposableImpl, ICommandHandler
    {
        private const string DialString = "D;";
        private const string AnswerString = "A";
        private const string HangUpString = "H0";
        private const string VideoDialString = "AT^VP=0,\0";

        /// <summary>
        /// Source of incoming frames; HandleGenericCommand reads its ResponsePort and
        /// HandleCommands clears it before each command.
        /// </summary>
        private Engine engine;
        private IPortLayer controlPortLayer;
        /// <summary>
        /// Carries either a Command to run or a bool; posting false ends the HandleCommands loop,
        /// which OnDispose relies on.
        /// </summary>
        private PortSet<Command, bool> commandPort;
        /// <summary>
        /// Fed by CancelPendingCommand and by the per-command timer; the bool becomes the Executed
        /// flag of the response being built.
        /// </summary>
        private Port<bool> cancelPendingCommandPort;
        /// <summary>
        /// Set by HandleCommands once its loop exits; OnDispose waits on it before disposing the
        /// queue and engine.
        /// </summary>
        private System.Threading.AutoResetEvent cancelComplete;
        private Action<Frame> frameLogger;

        #region ICommandHandler Members

        public void CancelPendingCommand()
        {
            this.CancelPendingCommand(false);
        }

        public Action<Frame> FrameLogger
        {
            get { return this.frameLogger; }
            set { this.frameLogger = value; }
        }


        /// <summary>
        /// Sends a raw command body through the engine with a five second status wait.
        /// </summary>
        public void SendCommand(string command, Action<ATResponse> action)
        {
            Command cmd = new Command(this.engine);
            cmd.Body = command;
            this.Timeout = TimeSpan.FromSeconds(5);
            this.SendCommand(cmd, action);
        }

        /// <summary>
        /// Shared by all commands: it is read when HandleOtherCommands runs, not when the command
        /// is posted, so a later call that changes it before an earlier command is dequeued also
        /// changes that command's wait.
        /// </summary>
        private TimeSpan timeout;
        public TimeSpan Timeout
        {
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        #endregion

        public DatangAtHandler(IPortLayer atPortLayer, IPortLayer controlPortLayer)
        {
            this.commandPort = new PortSet<Command, bool>();
            this.cancelPendingCommandPort = new Port<bool>();
            this.cancelComplete = new System.Threading.AutoResetEvent(false);

            // enable events
            atPortLayer.Write(Resources.CellularResultCodesEnable);

            //  call status indications
           atPortLayer.Write(Resources.CallStatusIndicationActivate);

            this.engine = new Engine(atPortLayer, new DatangAtFrameFactory());

            this.controlPortLayer = controlPortLayer;

            // Default wait only; each public method overwrites it before posting.
            this.Timeout = TimeSpan.FromSeconds(10);

            // start dispatcher
            this.ResponsePort = new PortSet<ATResponse, Frame, string>();
            // The queue must exist before OnStart activates the loop on it.
            this.Queue = DispatcherFactory.Instance.CreateQueue();
            this.OnStart();
        }

        /// <summary>
        /// Issues the dial command <i>D;ddddddd;</i> where <i>ddddddd</i> is the phone number.
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="action"></param>
        public void Dial(string phoneNumber, Action<ATResponse> action)
        {
            Command cmd = new Command(this.engine);
            StringBuilder number = new StringBuilder();
            number.Append("D;;");
            // Inserting after the leading D gives, for the number 123, the body D123;;.
            number.Insert(1, phoneNumber);
            cmd.Body = number.ToString();
            this.Timeout = System.TimeSpan.FromSeconds(5);
            this.SendCommand(cmd, action);
        }

        /// <summary>
        /// Issues the videoCall command <i>AT^VP=0</i> where <i>IMSI Number</i> is the phone number.
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="action"></param>
        public void VideoDial(string phoneNumber, Action<ATResponse> action)
        {
            // Built with the control port layer instead of the engine.
            Command cmd = new Command(null, this.controlPortLayer);
            StringBuilder number = new StringBuilder();
            number.Append("AT^VP=0,\"");
            // Index 8 is just before the trailing quote, so the number 123 yields AT^VP=0,123
            // followed by a double quote.
            number.Insert(8, phoneNumber);
            cmd.Body = number.ToString();
            this.Timeout = System.TimeSpan.FromSeconds(5);
            this.SendCommand(cmd, action);
        }

        /// <summary>
        /// Answers the phone.
        /// </summary>
        /// <param name="waitTime"></param>
        /// <param name="action"></param>
        public void Answer(TimeSpan waitTime, Action<ATResponse> action)
        {
            AnswerCommand cmd = new AnswerCommand(this.engine,this.controlPortLayer);
            // waitTime bounds the first phase in HandleAnswer, the wait for the trigger frame; the
            // value set below bounds the status wait after the command is executed.
            cmd.Timeout = waitTime;
            //the phone is already ringing and will take two seconds to setup
            // after receiving a RING.  This ensures the channel is ready 
            // when sending the answer command.
            this.Timeout = TimeSpan.FromSeconds(3);
            this.SendCommand(cmd, action);
        }

        /// <summary>
        /// Hangs up the phone.
        /// </summary>
        /// <param name="action"></param>
        public void HangUp(Action<ATResponse> action)
        {
            Command cmd = new Command(this.engine);
            cmd.Body = Resources.CallHangUp;
            this.Timeout = TimeSpan.FromSeconds(3);
            this.SendCommand(cmd, action);
        }

        /// <summary>
        /// Stop all pending commands.
        /// </summary>
        /// <param name="executed">Indicates if the command was already executed.  Commands by default are not executed.</param>
        public void CancelPendingCommand(bool executed)
        {
            // Ends whichever HandleGenericCommand wait is running, reporting Executed as given; a
            // cancel posted while no command runs is cleared when the next command starts.
            this.cancelPendingCommandPort.Post(executed);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                //stop the dispatcher
                this.CancelPendingCommand(false);    
                // False on the command port ends HandleCommands once any commands queued ahead of
                // it have been handled.
                this.commandPort.Post(false);
                // Waits at most five seconds for the loop to signal; disposal then continues
                // either way.
                this.cancelComplete.WaitOne(5000, false);
                
                // Each loop body runs once, since the reference is nulled inside it.
                while (null != this.Queue)
                {
                    this.Queue.Dispose();
                    this.Queue = null;
                }

                while (null != this.engine)
                {
                    this.engine.Dispose();
                    this.engine = null;
                }
            }
        }

        /// <summary>
        /// Registers a receiver for one ATResponse on ResponsePort.P0 before posting, so each
        /// call's handler consumes a single response.
        /// </summary>
        private void SendCommand(Command command, Action<ATResponse> action)
        {
            //one time response handler
            Arbiter.Activate(this.Queue, Arbiter.Receive<ATResponse>(false,
                this.ResponsePort.P0, response =>
                {
                    action(response);
                }
                ));
            this.SendCommand(command);
        }

        private void SendCommand(Command command)
        {
            this.commandPort.Post(command);
        }   

        private PortSet<ATResponse, Frame, string> ResponsePort { get; set; }
        private DispatcherQueue Queue { get; set; }

        private bool OnStart()
        {
            // Runs HandleCommands as an iterative task on the queue; it stays active until false
            // arrives on commandPort.
            Arbiter.Activate(this.Queue, new IterativeTask(this.HandleCommands));
            return true;
        }

        private IEnumerator<ITask> HandleCommands()
        {
            #region Local Variable
            Command command = null;
            bool running = true;
            #endregion
            while (running)
            {
                command = null;
                // Waits for either a Command or a bool; only the bool branch changes running.
                yield return this.commandPort.Choice(cmd =>
                {
                    command = cmd;
                },
                result =>
                {
                    running = result;
                });
                if (!running)
                {
                    break;
                }
                // Discards frames and cancel signals left from earlier commands so they cannot
                // complete or cancel this one.
                this.engine.ResponsePort.Clear();
                this.cancelPendingCommandPort.Clear();

                // Yielding the nested task waits for it to finish, so the next command is not
                // dequeued until this one has produced its response.
                if (command is AnswerCommand)
                {
                    yield return new IterativeTask<Command>(command, this.HandleAnswer);
                }
                else
                {
                    yield return new IterativeTask<Command>(command, this.HandleOtherCommands);
                }
            }
            this.cancelComplete.Set();
            yield break;
        }

        /// <summary>
        /// Answers in two phases: first it waits, without executing anything, for a frame matching
        /// the command's Trigger within its own Timeout; only if that ends with Executed true does
        /// it execute the command and wait for a final status. A failed first phase goes straight
        /// to the caller's handler.
        /// </summary>
        private IEnumerator<ITask> HandleAnswer(Command command)
        {
            Port<ATResponse> responsePort = new Port<ATResponse>();
            AnswerCommand answerCommand = (AnswerCommand)command;
            //send wait command
            yield return new IterativeTask<Port<ATResponse>, TimeSpan, Predicate<Frame>>(responsePort, answerCommand.Timeout, answerCommand.Trigger, this.HandleGenericCommand);
            yield return responsePort.Receive();
            // Reads the item just received from the port.
            ATResponse response = responsePort;
            if (!response.Executed)
            {
                this.ResponsePort.Post(response);
            }
            else
            {
                //send telephone command
                yield return new IterativeTask<Command>(answerCommand, this.HandleOtherCommands);
            }
            yield break;
        }

        /// <summary>
        /// Executes the command, then waits up to Timeout for a final status; the result goes to
        /// ResponsePort.P0, where the caller's one-shot handler picks it up.
        /// </summary>
        private IEnumerator<ITask> HandleOtherCommands(Command command)
        {
            command.Execute();
            //send other command
            yield return new IterativeTask<Port<ATResponse>, TimeSpan, Predicate<Frame>>(this.ResponsePort.P0, this.Timeout, frame =>
            {
                bool done = false;
                // A Status frame ends the wait unless it is a StatusResponseFrame still reporting
                // pending, in progress or on hook; any other status value, or a Status frame of
                // another class, ends it.
                if (frame.FrameId == FrameId.Status)
                {
                    done = true;
                    StatusResponseFrame status = frame as StatusResponseFrame;
                    if (status != null)
                    {
                        done = status.Status != StatusResponseFrame.ATStatus.SS_PENDING
                            && status.Status != StatusResponseFrame.ATStatus.SS_IN_PROGRESS
                            && status.Status != StatusResponseFrame.ATStatus.SS_ON_HOOK;
                    }
                }
                return done;
            },
            this.HandleGenericCommand);
            yield break;
        }

        /// <summary>
        /// Collects engine frames into one ATResponse until the predicate matches, the timer fires,
        /// a cancel arrives or an exception reaches the causality, then posts that response to
        /// responsePort.
        /// </summary>
        private IEnumerator<ITask> HandleGenericCommand(Port<ATResponse> responsePort, TimeSpan timeout, Predicate<Frame> donePredicate)
        {
            bool done = false;
            ATResponse response = new ATResponse();

            // setup timeout
            System.Timers.Timer timer = new System.Timers.Timer(timeout.TotalMilliseconds);
            // The timer does not end the loop itself; it posts false to the cancel port, so a
            // timeout looks the same as CancelPendingCommand(false).
            timer.Elapsed += (s, e) =>
            {
                //cancel handle command port
                this.cancelPendingCommandPort.Post(false);
            };

            Port<Exception> exceptionPort = new Port<Exception>();
            
            //add causality for dispatcher
            Causality causality = new Causality(Guid.NewGuid().ToString(), exceptionPort);
            DispatcherHelper.AddCausality(causality);
            timer.Start();

            while (!done)
            {
                Frame logFrame = null;
                // Each pass takes one message from whichever of the three ports delivers first.
                yield return Arbiter.Choice(
                    Arbiter.Receive<Frame>(false, this.engine.ResponsePort, frame =>
                    {
                        logFrame = frame;
                        if (donePredicate(frame))
                        {
                            response.AddResponse(frame as ResponseFrame);
                            StatusResponseFrame status = frame as StatusResponseFrame;
                            if (status != null)
                            {
                                // A matching status frame counts as executed unless its status is
                                // ERROR; a matching non-status frame, such as an answer trigger,
                                // counts as executed.
                                response.Executed = status.Status != StatusResponseFrame.ATStatus.ERROR;
                            }
                            else
                            {
                                response.Executed = true;
                            }
                            done = true;
                        }
                        else if (frame.FrameId == FrameId.Ring)
                        {
                            // Ring frames are kept in the response but do not end the wait; other
                            // non-matching frames are dropped after logging.
                            response.AddResponse(frame as ResponseFrame);
                        }
                    }),
                    Arbiter.Receive<Exception>(false, exceptionPort, ex =>
                    {
                        Tracer.Write(OtherTraceCategory.Diag, TraceEventType.Information, Resources.TraceFailToSendCommand, ex.ToString());
                        response.Executed = false;
                        done = true;
                    }),
                    Arbiter.Receive<bool>(false, this.cancelPendingCommandPort, executed =>
                    {
                        response.Executed = executed;
                        done = true;
                    }));

                // Echo frames are not passed to the logger.
                if (null != logFrame && logFrame.FrameId != FrameId.Echo)
                {
                    if (null != this.FrameLogger)
                    {
                        this.FrameLogger(logFrame);
                    }                    
                }          
            }
            // Stopping here keeps the repeating timer from posting further cancels after this wait
            // ends.
            timer.Stop();

            responsePort.Post(response);
            DispatcherHelper.RemoveCausality(causality);
            yield break;
        }
    }
}
