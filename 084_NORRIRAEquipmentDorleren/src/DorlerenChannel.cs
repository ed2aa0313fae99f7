/*
 * Polls a device through an IDorlerenPort on a 200 ms timer and forwards its replies as data
 * frames. OnStartThread creates the timers, and OnActivate activates the port and starts polling.
 * In the Active state each tick either sends the commandSequence packet chosen by
 * dataDirectionStateMachine and moves to ReadingResponse, or reads the port and splits the buffer
 * into messages at MessageStartPattern. Live reads restart a 15 s supervisor timer; if it expires
 * while Active, Cleanup blocks the channel and deactivates the port.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Timers;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Dorleren.Adapter;
using NORRIRA.Equipment.Dorleren.Adapter.Packets;
using NORRIRA.Equipment.Dorleren.Settings;
using NORRIRA.Equipment.Dorleren.Port;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.Dorleren {
	public class DorlerenChannel: EquipmentChannel {
		/// <summary>
		/// In milliseconds: 1000 * 15 = 15000, the longest gap allowed between live reads while
		/// Active.
		/// </summary>
		private const double ConnectSupervisorTimout = 1000 * 15; // 15 s
		private const double RequestDataTimeout = 200;

		private IDorlerenPort dorlerenPort;

		private Timer timerDataWatch; // To check the data is present
		private Timer requestDataTimer; // To send the data request

		/// <summary>
		/// Positions matter: index 0 is sent from WritingCommand0, and index 1 is sent by Cleanup
		/// and the Deactivated tick, which throw if fewer than two packets were added.
		/// </summary>
		private readonly Collection<ISendPacket> commandSequence = new Collection<ISendPacket>();
		private DataDirectionStateMachine dataDirectionStateMachine;

		private static readonly Byte[] MessageStartPattern = new Byte[] {0x14, 0, 0, 0};

		private IDorlerenPort port;

		public DorlerenChannel(DorlerenChannelDescriptor descriptor, DorlerenSettings settings)
			:
				base(descriptor, settings) {
		}

		public IDorlerenPort Port {
			get => port;
			set => port = value;
		}

		public new DorlerenChannelDescriptor ChannelDescriptor => (DorlerenChannelDescriptor) base.ChannelDescriptor;

		public void AddCommandSequenceMessage(ISendPacket packet) {
			if (packet == null) {
				return;
			}

			commandSequence.Add(packet);
		}

		/// <summary>
		/// Timers are created and registered only when the base start succeeds; neither is started
		/// until OnActivate runs.
		/// </summary>
		protected override Boolean OnStartThread() {
			Boolean ret = true;
			if (base.OnStartThread()) {
				timerDataWatch = new Timer(ConnectSupervisorTimout);
				AddTimer(timerDataWatch);
				requestDataTimer = new Timer(RequestDataTimeout);
				AddTimer(requestDataTimer);

				timerDataWatch.Elapsed += OnTimerDataWatchElapsed;
				requestDataTimer.Elapsed += OnRequestDataTimerElapsed;
			}

			return ret;
		}

		/// <summary>
		/// Detaches each handler and removes each timer through ServiceProviderChannel before the
		/// base stop.
		/// </summary>
		protected override void OnStopThread() {
			requestDataTimer.Elapsed -= OnRequestDataTimerElapsed;
			ServiceProviderChannel.RemoveTimer(requestDataTimer);
			requestDataTimer = null;
			timerDataWatch.Elapsed -= OnTimerDataWatchElapsed;
			ServiceProviderChannel.RemoveTimer(timerDataWatch);
			timerDataWatch = null;
			base.OnStopThread();
		}

		protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context) {
			Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "begin in {0}", ChannelDescriptor.PortName);

			// A missing port or a failed Activate leaves the channel Activated with both timers
			// idle; otherwise polling begins at the first command.
			if (Port == null || !Port.Activate()) {
				ChannelState = ChannelState.Activated;
			} else {
				dataDirectionStateMachine = DataDirectionStateMachine.WritingCommand0;
				Activated(true);
				requestDataTimer.Start();
			}

			Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "end in {0}", ChannelDescriptor.PortName);
		}

		protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context) {
			ChannelState = ChannelState.Deactivated;
			Cleanup();
			Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "done");
		}

		protected override void OnActiveStateLost() {
			Cleanup();
		}

		protected DorlerenSettings Settings => (DorlerenSettings) base.Settings;

		protected IDorlerenPort DorlerenPort {
			get => dorlerenPort;
			set => dorlerenPort = value;
		}

		/// <summary>
		/// Only the dorlerenPort field is disposed; Port, which Cleanup deactivates, is a separate
		/// field.
		/// </summary>
		protected override void OnDispose(Boolean disposing) {
			if (disposing) {
				Cleanup();
				var disposable = dorlerenPort as IDisposable;
				disposable?.Dispose();
			}
		}

		protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState) {
			base.OnChannelStateChange(oldState, newState);
		}

		private void SendFrame(DataFrame frame) {
			if (frame == null) {
				return;
			}
			if (InvokeRequired) {
				BeginInvoke(new Action<DataFrame>(SendFrame), frame);
				return;
			}
			Write(frame);
		}

		private void Activated(Boolean success) {
			if (success) {
				ChannelState = ChannelState.Active;
				timerDataWatch.Start();
			} else {
				ChannelState = ChannelState.Activated;
			}
		}

		/// <summary>
		/// Packets with no useful data are skipped; when InvokeRequired the call is re-posted
		/// through BeginInvoke before Port.Write runs.
		/// </summary>
		private void SendRequest(ISendPacket request) {
			if (request.UsefulData.Count > 0) {
				if (InvokeRequired) {
					BeginInvoke(new Action<ISendPacket>(SendRequest), request);
					return;
				}
				Port.Write(request);
			}
		}

		/// <summary>
		/// Returns the first match start at or after fromPosition, else -1. Only starts below
		/// Length minus the pattern length are tried: for a 10-byte buffer and the 4-byte pattern,
		/// starts 0 to 5.
		/// </summary>
		private static Int32 IndexOf(Byte[] allMessagesBuffer, Byte[] messageStartPattern, Int32 fromPosition) {
			Int32 ixFound;
			Int32 j;

			if (messageStartPattern.Length <= allMessagesBuffer.Length && fromPosition < allMessagesBuffer.Length) {
				for (ixFound = fromPosition;
				     ixFound < allMessagesBuffer.Length - messageStartPattern.Length;
				     ++ixFound) {
					for (j = 0;
					     j < messageStartPattern.Length && allMessagesBuffer[ixFound + j] == messageStartPattern[j];
					     ++j)
						;

					if (j == messageStartPattern.Length)
						return ixFound;
				}
			}

			return -1;
		}

		private static IEnumerable<DataFrame> ExtractOneMessage(Data allBuffer) {
			Data packet = null;
			DataFrame frame = null;
			Int32 head, tail = 0;
			Int32 tailPrev = 0;
			Int32 sizeUsefulData;

			while ((head = IndexOf(allBuffer.GetInternalData(), MessageStartPattern, tail)) != -1) {
				// Stops unless the buffer extends past head + 9; the useful-data length is read
				// from the byte at head + 8.
				if (allBuffer.Count <= head + 9) {
					yield break;
				}

				sizeUsefulData = allBuffer[head + 8];

				packet = new Data();
				packet.Capacity = sizeUsefulData + 5 + 8;
				// The tail is built from the previous tail, not from head: with a length byte of 3
				// and tailPrev 0, capacity is 16 and tail is 15, so the next search starts at 15.
				tail = tailPrev + sizeUsefulData + 12;

				if (packet.Capacity > tail - head)
					packet.AddData(allBuffer.GetInternalData(), head, tail - head);

				tailPrev = tail;

				// The frame's Data is built from the packet's internal array with a count of
				// sizeUsefulData + 12, which is 15 in that example.
				frame = new DataFrame(new Data(packet.GetInternalData(), sizeUsefulData + 12));

				yield return frame;
			}
		}

		private void HandlePortData(Data portBuf, Boolean liveData) {
			Byte ddProgress;
			if (liveData) {
				// Stop then Start restarts the 15 s supervisor countdown on every live read.
				timerDataWatch.Stop();
				timerDataWatch.Start();
				foreach (DataFrame frame in ExtractOneMessage(portBuf)) {
					Write(frame);
					// Byte 4 follows the marker; values 17, 51 and 114 send the state back to
					// WritingCommand0, and any other value keeps ReadingResponse so the next tick
					// reads again.
					ddProgress = frame.Data[4];
					switch (ddProgress) {
						case 17:
						case 51:
						case 114:
							dataDirectionStateMachine = DataDirectionStateMachine.WritingCommand0;
							break;
						default:
							break;
					}
				}

				requestDataTimer.Start();
			}
		}

		private void OnRequestDataTimerElapsed(Object sender, ElapsedEventArgs e) {
			Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "Begin;");
			Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "channelState={0}, dataDirectionStateMachine={1}", ChannelState, dataDirectionStateMachine);

			switch (ChannelState) {
				case ChannelState.Active:
					switch (dataDirectionStateMachine) {
						case DataDirectionStateMachine.WritingCommand0:
							// With no packets the state stays WritingCommand0 and each tick sends
							// nothing.
							if (commandSequence.Count <= 0)
								break;

							dataDirectionStateMachine = DataDirectionStateMachine.ReadingResponse;
							Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "WritingCommand0");
							SendRequest(commandSequence[0]);

							break;

						// The timer is stopped so no further tick fires while this read and frame
						// handling run; HandlePortData restarts it.
						case DataDirectionStateMachine.ReadingResponse: {
							requestDataTimer.Stop();
							Data portBuf = Port.Read();
							HandlePortData(portBuf, true);

							break;
						}

						case DataDirectionStateMachine.WritingCommand1:
							if (commandSequence.Count <= 1)
								break;

							dataDirectionStateMachine = DataDirectionStateMachine.ReadingResponse;
							Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "WritingCommand1");
							SendRequest(commandSequence[1]);

							break;

						case DataDirectionStateMachine.WritingCommand2:
							if (commandSequence.Count <= 2)
								break;

							dataDirectionStateMachine = DataDirectionStateMachine.WritingCommand3;
							Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "WritingCommand2");
							SendRequest(commandSequence[2]);

							break;

						case DataDirectionStateMachine.WritingCommand3:
							if (commandSequence.Count <= 3)
								break;

							dataDirectionStateMachine = DataDirectionStateMachine.WritingCommand0;
							Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "WritingCommand3");
							SendRequest(commandSequence[3]);
							break;

						case DataDirectionStateMachine.WritingCommand4:
							if (commandSequence.Count <= 4)
								break;
							dataDirectionStateMachine = DataDirectionStateMachine.ReadingResponse;
							Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Verbose, "WritingCommand4");
							SendRequest(commandSequence[4]);
							break;

						default:
							break;
					}

					break;

				case ChannelState.Connected:
					ChannelState = ChannelState.Active;
					break;

				case ChannelState.Deactivated:
					requestDataTimer.Stop();
					SendRequest(commandSequence[1]); // Reset
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Only Active and Activating react: Active runs Cleanup, and Activating gives up and falls
		/// back to Activated.
		/// </summary>
		private void OnTimerDataWatchElapsed(Object sender, ElapsedEventArgs e) {
			Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Warning, "timer has expired for port [{0}], state={1}",
			             ChannelDescriptor.PortName, ChannelState);
			switch (ChannelState) {
				case ChannelState.Active:
					Tracer.Write(TraceCategory.EquipmentCore, TraceEventType.Warning, "Supervisor timer expired.");
					Cleanup();
					break;
				case ChannelState.Activating:
					timerDataWatch.Stop();
					ChannelState = ChannelState.Activated;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Shared teardown for deactivation, lost active state, disposal and supervisor expiry; the
		/// null checks cover timers already released by OnStopThread.
		/// </summary>
		private void Cleanup() {
			if (requestDataTimer != null) {
				requestDataTimer.Stop();
			}

			// Packet 1 is sent on every cleanup, so commandSequence needs at least two entries
			// here.
			SendRequest(commandSequence[1]);

			if (timerDataWatch != null) {
				timerDataWatch.Stop();
			}

			ChannelState = ChannelState.Blocked;
			Port.Deactivate();
		}
	}
}
