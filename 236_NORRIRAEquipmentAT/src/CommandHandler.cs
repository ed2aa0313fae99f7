using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

using Microsoft.Ccr.Core;
using Causality = Microsoft.Ccr.Core.Causality;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using CP = NORRIRA.Core.Synchronization.CCRPortExtension;

namespace NORRIRA.Equipment.AT
{
	/// <summary>
	/// CommandHandler issues the commands to the device.
	/// It will process the commands one by one and generate a list of the Responses.
	/// In this version sending and receiving of responses can occur on different threads.
	/// CommandHandler is a CCR Helper Class. 
	/// CommandHandler expects the following input:
	/// m_commandPort CommandFrame issued by calling one of the SendFrame(CommandFrame frame) methods.
	/// CommandHandler produces the following output:
	/// m_engine.ResponsePort object Frame for each frame the device sends in response.
	/// The new frames first arrive at CommandHandler.m_engine.ResponsePort. 
	/// These frames are forwarded to their destination ports (ResponsePort) through two different choices.
	/// One choice is passively waiting on the result of a command.
	/// The other choice actively waiting for frame forwarding. 
	/// This choice is a receive inside of the SendFrame(CommandFrame frame, Action action) method.
	/// CommandHandler, Engine and FrameReader work together to make this possible.
	/// </summary>
	public class CommandHandler : IDisposableImpl, ICommandHandler
	{
		#region Constants

		private const string DialCommand = "D;";
		private const string HangUpCommand = "H";
		private const string AnswerCommand = "A";
		private const string PhoneModelIdentificationCommand = "+GMM";

		#endregion
	
		#region Types

		private enum CancelType
		{
			None,
			Stop,
			CancelPendingCommand
		}

		#endregion

		#region Fields

		/// <summary>
		/// ResponsePort is the interface internal classes use to communicate with their services.
		/// ResponsePort.P0 is the port on which the responses to the commands are posted.
		/// </summary>
		private PortSet<ATResponse, Frame> m_responsePort;

		/// <summary>
		/// m_queue is the CCR dispatcher queue.
		/// </summary>
		private DispatcherQueue m_queue;

		/// <summary>
		/// m_engine handles the actual sending and parsing of the commands.
		/// </summary>
		private Engine m_engine;

		/// <summary>
		/// portLayerName is the name of the transmit port, so we can create a good output log.
		/// </summary>
		private string m_portLayerName;

		/// <summary>
		/// m_timeout the max time to wait for receiving a response to a command.
		/// </summary>
		private TimeSpan m_timeout = new TimeSpan(0, 0, 5);

		/// <summary>
		/// commandPort is the portset on which the commands are queued.
		/// Post a command on this set with a commandFrame to get it picked up by the 
		/// HandleCommands() processing loop. 
		/// </summary>
		private PortSet<CommandFrame, CancelType> m_commandPort = new PortSet<CommandFrame, CancelType>();

		private ManualResetEvent m_stopped = new ManualResetEvent(true);


		#endregion

		#region Properties

		/// <summary>FrameLogger is an object for logging the sent frames.</summary>
		public Action<Frame> FrameLogger { get; set; }

		/// <summary>Timeout is a timeout for receiving a response to a command.</summary>
		public TimeSpan Timeout { get { return m_timeout; } set { m_timeout = value; } }

		#endregion

		#region Public methods

		/// <summary>
		/// SendCommand starts sending the commands to the module and returns when all the 
		/// commands have been send and the responses have been received.
		/// Start SendCommand() on its own thread to prevent it from blocking the current thread for too long.
		/// </summary>
		/// <param name="command">CommandFrame is the Command to send to the module.</param>
		/// <param name="action">Action.</param>
		public void SendCommand(string command, Action<ATResponse> action)
		{
			var frame = new CommandFrame(command);
			SendFrame(frame, action);
		}

		/// <summary>CancelPendingCommand causes the currently pending command to be cancelled.</summary>
		public void CancelPendingCommand()
		{
			Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Command '{0}' has been cancelled", m_portLayerName);
			CP.CausalitySafePost<CommandFrame, CancelType>(m_commandPort, CancelType.CancelPendingCommand);
		}

		/// <summary>Cancel cancels the commands executing.</summary>
		public void Cancel()
		{
			Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Command '{0}' has been stopped", m_portLayerName);
			CancelPendingCommand();
			CP.CausalitySafePost<CommandFrame, CancelType>(m_commandPort, CancelType.Stop);
		}

		/// <summary>Attention checks if the device is present after sending an Attention Command.</summary>
		/// <param name="action">Action.</param>
		public virtual void Attention(Action<ATResponse> action)
		{
			this.SendCommand(string.Empty, action);
		}

		/// <summary>Dial calls a phone number by sending the Dial Command.</summary>
		/// <param name="phoneNumber">Phone Number to dial without the country code.</param>
		/// <param name="action">Action.</param>
		public virtual void Dial(string phoneNumber, Action<ATResponse> action)
		{
			var command = new StringBuilder();
			command.Append(DialCommand);
			command.Insert(1, phoneNumber);
			this.SendCommand(command.ToString(), action);
		}

		/// <summary>Answer sending the Answer Command.</summary>
		/// <param name="waitTime">Wait Time.</param>
		/// <param name="action">Action.</param>
		public virtual void Answer(TimeSpan waitTime, Action<ATResponse> action)
		{
			AnswerFrame frame = new AnswerFrame(waitTime);
			this.SendFrame(frame, action);
		}

		/// <summary>Answer sending the Answer Command.</summary>
		public virtual void Answer(Action<ATResponse> action)
		{
			this.SendCommand(AnswerCommand, action);
		}

		/// <summary>Hangup by sending the Hangup command.</summary>
		public virtual void HangUp(Action<ATResponse> action)
		{
			this.SendCommand(HangUpCommand, action);
		}

		/// <summary>Query the phone hardware identification</summary>
		public virtual void QueryPhoneModelIdentification(Action<string> action)
		{
			this.SendCommandDoActionOnBody(PhoneModelIdentificationCommand, 0, action);
		}

		#endregion

		#region Constructor

		/// <summary>CommandHandler Constructor.</summary>
		/// <param name="portLayer">The IPortLayer to work on</param>
		/// <param name="frameFactory">The factory creating the frames</param>
		protected CommandHandler(IPortLayer portLayer, IFrameFactory frameFactory)
		{
			m_portLayerName = portLayer.Name;
			this.m_engine = new Engine(portLayer, frameFactory);
			this.ResponsePort = new PortSet<ATResponse, Frame>();
			this.Queue = DispatcherFactory.Instance.CreateQueue();
			this.OnStart();
		}

		#endregion

		#region Override IDisposableImpl

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Stopping command handler for '{0}'", m_portLayerName);
				this.Cancel();
				if (!m_stopped.WaitOne(10000))
					Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Timed out while waiting for command handler while disposing {0} on port {0}", m_portLayerName);

				if (this.m_engine != null)
				{
					Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Destroying command frame engine for '{0}'", m_portLayerName);
					this.m_engine.Dispose();
					this.m_engine = null;
				}

				if (this.Queue != null)
				{
					Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Destroying command queue for '{0}'", m_portLayerName);
					this.Queue.Dispose();
					this.Queue = null;
				}
			}
		}

		#endregion

		#region Protected methods

		/// <summary>SendCommand is a fire and forget command.
		///  The AT engine will process the command but the caller isn't blocked
		///  by the execution of this command, nor can track the execution of it.
		///  It will put this CommandFrame on the queue of the dispatcher.
		/// </summary>
		/// <param name="command">The command to send, such as AT$QPOWD</param>
		protected void SendCommand(string command)
		{
			CommandFrame frame = new CommandFrame(command);
			this.SendFrame(frame);
		}

		/// <summary>SendCommand is a fire and forget command.
		///  The AT engine will process the command but the caller isn't blocked
		///  by the execution of this command, nor can track the execution of it.
		///  It will put this CommandFrame on the queue of the dispatcher.
		/// </summary>
		/// <param name="frame"></param>
		protected void SendFrame(CommandFrame frame)
		{
			this.ResponsePort.P0.Clear();
			this.m_engine.Clear();
			CP.CausalitySafePost<CommandFrame, CancelType>(m_commandPort, frame);
		}

		/// <summary>
		/// SendCommand starts sending the commands to the module and returns when all the 
		/// commands have been send and the responses have been received.
		/// Start SendCommand() on its own thread to prevent it from blocking the current thread for too long.
		/// </summary>
		/// <param name="frame">CommandFrame is the Command to send to the module.</param>
		/// <param name="action">Action.</param>
		protected void SendFrame(CommandFrame frame, Action<ATResponse> action)
		{
			this.ResponsePort.P0.Clear();
			Arbiter.Activate
			(this.Queue, ResponsePort.P0.Receive(response =>
				{
					try
					{
						Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, {1}: {2}", 
							this.m_portLayerName,
							response.Executed,
							response.Responses != null ? response.Responses.Count() : 0);
					}
					catch
					{
						Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "port={0}", this.m_portLayerName);
					}

					if (action != null)
						action(response);
				}));

			this.SendFrame(frame);
        }

		/// <summary>
		/// This method sends the commands one by one and will wait on the responses before sending
		/// the next command.
		/// </summary>
		/// <param name="frames"></param>
		/// <param name="action"></param>
		protected void SendFrames(IEnumerable<CommandFrame> frames, Action<ATResponse> action)
		{
			foreach (var frame in frames)
				this.SendFrame(frame, action);
		}

		/// <summary>
		/// This is a protected method used for calling
		/// a command and returning data back to
		/// the caller. The body of the generic response at the given
		/// index is passed to the action; if there is no such response,
		/// the bodies of all generic responses are joined.
		/// </summary>
		/// <param name="command"></param>
		/// <param name="index"></param>
		/// <param name="action"></param>
		protected void SendCommandDoActionOnBody(string command, int index, Action<string> action)
		{
			Arbiter.Activate
			(this.Queue, ResponsePort.P0.Receive(
				response =>
				{
					var body = string.Empty;
					if (response != null)
					{
						if (response.Executed)
						{
							var responses = response.Responses.Where(frame => frame is GenericResponseFrame).Select(frame => frame as GenericResponseFrame);

							var list = responses.ToList();
							if (list.Count > 0 && list.Count > index && index >= 0)
								body = list[index].Body;
							else
								body = string.Join(Environment.NewLine, list.Select(frame => frame.Body).ToArray());
						}
					}

					Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Executing Method On Body: {1}", this.m_portLayerName, body);
					action(body);
				}));

			this.SendCommand(command);
		}

		protected void SendCommandPostResponse(string command, int index, Port<Frame> responsePort)
		{
			Arbiter.Activate
			(this.Queue, ResponsePort.P0.Receive(
				response =>
				{
					Frame frame = null;
					if (response != null)
					{
						if (response.Executed && response.Responses.Count > index)
						{
							frame = response.Responses[index];
							Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Executed Method And Get Frame: {1}", this.m_portLayerName, frame.FrameId);
						}
					}

					CP.CausalitySafePost<Frame>(responsePort, frame);
				}));

			this.SendCommand(command);
		}

		protected PortSet<ATResponse, Frame> ResponsePort
		{
			get { return m_responsePort; }
			private set { m_responsePort = value; }
		}

		protected DispatcherQueue Queue
		{
			get { return m_queue; }
			private set { m_queue = value; }
		}

		protected string PortLayerName
		{
			get { return m_portLayerName; }
			private set { m_portLayerName = value; }
		}

		#endregion

		private bool OnStart()
		{
			this.m_stopped.Reset();
			Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Start command handler for '{0}'", m_portLayerName);
			Arbiter.Activate(this.Queue, new IterativeTask(HandleCommands));

			return true;
		}

		/// <summary>HandleCommands scans for posted commands and then calls HandleCommand for the individual command.</summary>
		/// <returns></returns>
		private IEnumerator<ITask> HandleCommands()
		{
			bool running = true;
			Frame command = null;

			//-----------  Process port ---------
			while (running)
			{
				//Check first if a command is pending
				if (command != null)
				{
					if (command is AnswerFrame)
					{
						yield return new IterativeTask<Frame>(command, HandleAnswer);
					}
					else
					{
						yield return new IterativeTask<Frame>(command, HandleOtherCommands);
					}
					command = null;
				}

				yield return this.m_commandPort.Choice
				(
					(CommandFrame frame) => { command = frame; },
					// receive cancel messages
					cancelType => { if (cancelType == CancelType.Stop) running = false; }
				);
			}

			this.m_stopped.Set();
		}

		/// <summary>HandleAnswer handles the command. Note that the input must be in non blocking mode.</summary>
		/// <param name="commandFrame"></param>
		/// <returns></returns>
		private IEnumerator<ITask> HandleAnswer(Frame commandFrame)
		{
			Port<ATResponse> responsePort = new Port<ATResponse>();
			AnswerFrame answerFrame = (AnswerFrame)commandFrame;

			yield return new IterativeTask<Port<ATResponse>, TimeSpan, Predicate<Frame>>(responsePort, answerFrame.WaitTime, this.CheckConnect, HandleGenericCommand);

			yield return responsePort.Receive();
			ATResponse response = responsePort;
			if (response.Executed == false)
				CP.CausalitySafePost<ATResponse>(this.ResponsePort.P0, response);
			else
				yield return new IterativeTask<Frame>(answerFrame, HandleOtherCommands);
		}

		/// <summary>HandleOtherCommands handles the command. Note that the input must be in non blocking mode.</summary>
		/// <param name="commandFrame"></param>
		/// <returns></returns>
		private IEnumerator<ITask> HandleOtherCommands(Frame commandFrame)
		{
			if (commandFrame != null)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Executing command {1}", this.m_portLayerName, Encoding.ASCII.GetString(commandFrame.Data.GetInternalData()));
			}
			else
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Port = {0}, Command is null", this.m_portLayerName);
			}

			//send the command to the Communication Layer
			if ((commandFrame != null) && (this.FrameLogger != null))
				this.FrameLogger(commandFrame);

			this.m_engine.WriteMessage(commandFrame);

			yield return new IterativeTask<Port<ATResponse>, TimeSpan, Predicate<Frame>>(this.ResponsePort.P0, Timeout, this.CheckFrameDone, this.HandleGenericCommand);
		}

		/// <summary>HandleGenericCommand</summary>
		/// <param name="responsePort"> ResponsePort should be the port which should receive the ATResponse message</param>
		/// <param name="timeout"> Timeout is the Maximum TimeOut to receive a response</param>
		/// <param name="donePredicate"> DonePredicate is the predicate to determine the behaviour when any reponse is received</param>
		/// <returns> The Response status in the ATResponse argument</returns>
		private IEnumerator<ITask> HandleGenericCommand(Port<ATResponse> responsePort, TimeSpan timeout, Predicate<Frame> donePredicate)
		{
			ATResponse response = new ATResponse();
			bool done = false;

			Port<DateTime> start = new Port<DateTime>();
			Port<Exception> errors = new Port<Exception>();
			Causality causality = new Causality(Guid.NewGuid().ToString(), errors);

			DispatcherHelper.AddCausality(causality);

			Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Start command wait ({1} ms)", this.m_portLayerName, timeout.ToString());
			this.Queue.EnqueueTimer(timeout, start);

			while (true)
			{
				Frame logFrame = null;

				yield return Arbiter.Choice
				(
					Arbiter.Receive(false, errors, ex => {
						Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Port = {0}, Exception: {1}", this.m_portLayerName, ex.ToString());
						response.Executed = false; done = true;
					}),
					//This is a synchronization port to the Engine. Only one HandleGenericCommand 
					//may be active at one time.
					Arbiter.Receive(false, this.m_engine.ResponsePort, (Frame frame) =>
					{
						logFrame = frame;
						if (donePredicate(frame))
						{
							if (frame != null)
								Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Response: {1}", this.m_portLayerName, Encoding.ASCII.GetString(frame.Data.GetInternalData()));
							else
								Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Port = {0}, Timeout", this.m_portLayerName);

							response.AddResponse(frame as ResponseFrame);
							
							var status = frame as StatusResponseFrame;
							if (status != null)
							{
								response.Executed = status.Status != StatusResponseFrame.ATStatus.Error && status.Status != StatusResponseFrame.ATStatus.NoCarrier;
							}
							else
							{
								response.Executed = true;
							}

							done = true;
						}
						else
						{
							if (frame.FrameId == FrameId.Response)
							{
								if (frame != null)
									Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Response: {1}", this.m_portLayerName, Encoding.ASCII.GetString(frame.Data.GetInternalData()));
								else
									Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Timeout", this.m_portLayerName);

								response.AddResponse(frame as ResponseFrame);
							}
							else
							{
								if (frame != null)
									Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Error response: {1}", this.m_portLayerName, Encoding.ASCII.GetString(frame.Data.GetInternalData()));
								else
									Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Timeout", this.m_portLayerName);
							}
						}
					}),
					//Command timeout
					Arbiter.Receive(false, start, (DateTime dt) =>
					{
						Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Port = {0}, No response received", this.m_portLayerName);
						done = true;
						response.Executed = false;
					}),
					//Command cancel
					Arbiter.Receive(false, this.m_commandPort.P1,
					(CancelType result) =>
					{
						Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Received a cancel - Closing down receive", this.m_portLayerName);
						response.Executed = false;
						done = true;
					},
					//Cancel command
					IsCancelCommand)
				);

				if ((logFrame != null) && (logFrame.FrameId != FrameId.Command) && (this.FrameLogger != null))
					this.FrameLogger(logFrame);

				if (done)
					break;
			};

			Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Port = {0}, Done with command", this.m_portLayerName);
			CP.CausalitySafePost<ATResponse>(responsePort, response);

			DispatcherHelper.RemoveCausality(causality);
		}

		/// <summary>
		/// CheckConnect is method that should be called by HandleGenericMethod
		/// to determine whether to exit early, in this case, if the frame 
		/// received was a CONNECT or a RING, to return up a level
		/// </summary>
		/// <param name="frame"></param>
		/// <returns></returns>
		private bool CheckConnect(Frame frame)
		{
			bool result = false;

			var status = frame as StatusResponseFrame;
			if (status != null)
			{
				if (status.Status == StatusResponseFrame.ATStatus.Connect ||
					status.Status == StatusResponseFrame.ATStatus.Ring)
					result = true;
			}

			return result;
		}

		/// <summary>
		/// CheckFrameDone is a method that should be called
		/// by the GenericMethod to determine whether to exit
		/// </summary>
		/// <param name="frame"></param>
		/// <returns></returns>
		private bool CheckFrameDone(Frame frame)
		{
			bool done = false;
			
			if (frame == null)
			{
				Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Port = {0}, Timeout while waiting for the connect", this.m_portLayerName);
			}
			else if (frame.FrameId == FrameId.Status)
			{
				done = true;

				var status = frame as StatusResponseFrame;
				if (status != null)
				{
					if (status.Status == StatusResponseFrame.ATStatus.Connect)
					{
						done = false;
					}
					else
					{
						// to avoid recursion check if the phone is ringing.
						done = status.Status != StatusResponseFrame.ATStatus.Ring;
					}
				}
			}

			return done;
		}

		private static bool IsCancelCommand(CancelType result)
		{
			return result == CancelType.CancelPendingCommand;
		}
    }
}
