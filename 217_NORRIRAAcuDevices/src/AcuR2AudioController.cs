#region

using System;
using System.Text.RegularExpressions;
using System.Threading;
using NORRIRA.AcuR2Api;
using NORRIRA.AcuR2Api.Data;
using NORRIRA.AcuR2Api.Messages;
using NORRIRA.Core;
using NORRIRA.Domain.Components;

#endregion

namespace NORRIRA.AcuDevices
{
#region Usings

#endregion

#region Class:AcuR2AudioController
/// <summary>
	///     Acu r2 audio controller.
	/// </summary>
	public class AcuR2AudioController : IDisposableImpl
	{
		#region Fields

		private EventHandler<AudioPacketReadyEventArgs> onAudioPacketArrived;
		private EventHandler<EventArgs> onRecordStatusChanged;
		private EventHandler<EventArgs> onPlaybackStatusChanged;

		private bool isWaitingStopPlayMessage;

		private AcuR2Helper acuR2Helper;

		private AcuR2PlayState playbackStatus;
		private AcuR2RecordState recordStatus;
		private string serialNumber;
		private StreamType streamNumber;

		#endregion

		#region Constructors

		/// <summary>
		///     Initializes a new instance of the AcuR2AudioController class.
		/// </summary>
		/// <param name="serialNumber">Serial number.</param>
		/// <param name="streamNumber">Stream number.</param>
		/// <param name="acuR2Helper">Acu R2 helper.</param>
		public AcuR2AudioController(string serialNumber, StreamType streamNumber, AcuR2Helper acuR2Helper)
		{
			SerialNumber = serialNumber;
			StreamNumber = streamNumber;
			this.acuR2Helper = acuR2Helper;
			SetDeviceCallback();
			PlaybackStatus = AcuR2PlayState.Stopped;
			RecordStatus = AcuR2RecordState.Stopped;
			isWaitingStopPlayMessage = false;
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets or sets the state of the player current.
		/// </summary>
		/// <value>The state of the player current.</value>
		public AcuR2PlayState PlaybackStatus
		{
			get { return playbackStatus; }
			private set { playbackStatus = value; }
		}

		/// <summary>
		///     Gets or sets the state of the recorder.
		/// </summary>
		/// <value>The state of the recorder.</value>
		public AcuR2RecordState RecordStatus
		{
			get { return recordStatus; }
			private set { recordStatus = value; }
		}

		#endregion
		
		#region Methods

		/// <summary>
		///     Starts to Playing.
		/// </summary>
		/// <returns>The playing.</returns>
		/// <param name="playSampleIndex">Play sample index.</param>
		public bool StartPlaying(int playSampleIndex, bool oldApi = false)
		{
			isWaitingStopPlayMessage = false;
			if (oldApi)
			{
				return acuR2Helper.StartStopPlayback(SerialNumber, StreamNumber, playSampleIndex, PlaybackCommand.StartOldApi);
			}

			return acuR2Helper.StartStopPlayback(SerialNumber, StreamNumber, playSampleIndex, PlaybackCommand.StartWithoutDelay);
		}

		/// <summary>
		///     Starts the playing.
		/// </summary>
		/// <returns><c>true</c>, if playing was started, <c>false</c> otherwise.</returns>
		/// <param name="frameNumber">Frame number.</param>
		/// <param name="sampleOffset">Sample offset.</param>
		/// <param name="playSampleIndex">Play sample index.</param>
		public bool StartPlaying(int frameNumber, int sampleOffset, int playSampleIndex)
		{
			isWaitingStopPlayMessage = false;
			return acuR2Helper.StartStopSyncedPlayback(SerialNumber,
				StreamNumber,
				playSampleIndex,
				frameNumber,
				sampleOffset,
				PlaybackCommand.StartWithoutDelay);
		}

		/// <summary>
		///     Stops the playing.
		/// </summary>
		/// <returns>The playing.</returns>
		/// <param name="playSampleIndex">Play sample index.</param>
		public bool StopPlaying(int playSampleIndex)
		{
			isWaitingStopPlayMessage = true;
			return acuR2Helper.StartStopPlayback(SerialNumber, StreamNumber, playSampleIndex, PlaybackCommand.Stop);
		}

		/// <summary>
		///     Starts the recording.
		/// </summary>
		/// <returns><c>true</c>, if recording was started, <c>false</c> otherwise.</returns>
		public bool StartRecording()
		{
			return acuR2Helper.StartStopRecord(SerialNumber, StreamNumber, RecordCommand.On);
      }

		/// <summary>
		///     Stops the recording.
		/// </summary>
		/// <returns><c>true</c>, if recording was stoped, <c>false</c> otherwise.</returns>
		public bool StopRecording()
		{
			return acuR2Helper.StartStopRecord(SerialNumber, StreamNumber, RecordCommand.Off);
		}

		/// <summary>
		///     Sets the device will callback.
		/// </summary>
		public void SetDeviceCallback()
		{
			if (!string.IsNullOrEmpty(SerialNumber))
			{
				acuR2Helper.AddRecordingEvent(SerialNumber, OnRecording);
				acuR2Helper.AddMessageReceivedEvent(SerialNumber, OnMessageReceived);
				acuR2Helper.AddFinishedPlayEvent(SerialNumber, OnFinishedPlay);
			}
		}

		/// <summary>
		///     Removes the device callback.
		/// </summary>
		public void RemoveDeviceCallback()
		{
			if (!string.IsNullOrEmpty(SerialNumber))
			{
				acuR2Helper.RemoveRecordingEvent(SerialNumber, OnRecording);
				acuR2Helper.RemoveMessageReceivedEvent(SerialNumber, OnMessageReceived);
				acuR2Helper.RemoveFinishedPlayEvent(SerialNumber, OnFinishedPlay);
			}
		}

		#endregion

		#region Events

		/// <summary>
		///     Occurs on audio packet arrived.
		/// </summary>
		public event EventHandler<AudioPacketReadyEventArgs> OnAudioPacketArrived
		{
			add
			{
				EventHandler<AudioPacketReadyEventArgs> start;
				do
				{
					start = onAudioPacketArrived;
					EventHandler<AudioPacketReadyEventArgs> changed = (EventHandler<AudioPacketReadyEventArgs>)Delegate.Combine(start, value);
					if (start == Interlocked.CompareExchange(ref onAudioPacketArrived, changed, start))
					{
						break;
					}
				} while (true);
			}
			remove
			{
				EventHandler<AudioPacketReadyEventArgs> start;
				do
				{
					start = onAudioPacketArrived;
					EventHandler<AudioPacketReadyEventArgs> changed = (EventHandler<AudioPacketReadyEventArgs>)Delegate.Remove(start, value);
					if (start == Interlocked.CompareExchange(ref onAudioPacketArrived, changed, start))
					{
						break;
					}
				} while (true);
			}
		}

		/// <summary>
		///     Occurs on record status changed.
		/// </summary>
		public event EventHandler<EventArgs> OnRecordStatusChanged
		{
			add
			{
				EventHandler<EventArgs> start;
				do
				{
					start = onRecordStatusChanged;
					EventHandler<EventArgs> changed = (EventHandler<EventArgs>)Delegate.Combine(start, value);
					if (start == Interlocked.CompareExchange(ref onRecordStatusChanged, changed, start))
					{
						break;
					}
				} while (true);
			}
			remove
			{
				EventHandler<EventArgs> start;
				do
				{
					start = onRecordStatusChanged;
					EventHandler<EventArgs> changed = (EventHandler<EventArgs>)Delegate.Remove(start, value);
					if (start == Interlocked.CompareExchange(ref onRecordStatusChanged, changed, start))
					{
						break;
					}
				} while (true);
			}
		}

		/// <summary>
		///     Occurs on playback status changed.
		/// </summary>
		public event EventHandler<EventArgs> OnPlaybackStatusChanged
		{
			add
			{
				EventHandler<EventArgs> start;
				do
				{
					start = onPlaybackStatusChanged;
					EventHandler<EventArgs> changed = (EventHandler<EventArgs>)Delegate.Combine(start, value);
					if (start == Interlocked.CompareExchange(ref onPlaybackStatusChanged, changed, start))
					{
						break;
					}
				} while (true);
			}
			remove
			{
				EventHandler<EventArgs> start;
				do
				{
					start = onPlaybackStatusChanged;
					EventHandler<EventArgs> changed = (EventHandler<EventArgs>)Delegate.Remove(start, value);
					if (start == Interlocked.CompareExchange(ref onPlaybackStatusChanged, changed, start))
					{
						break;
					}
				} while (true);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets or sets the serial number.
		/// </summary>
		/// <value>The serial number.</value>
		public string SerialNumber
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}

		/// <summary>
		///     Gets or sets the stream number.
		/// </summary>
		/// <value>The stream number.</value>
		public StreamType StreamNumber
		{
			get { return streamNumber; }
			set { streamNumber = value; }
		}

		#endregion

		#region Override Methods

		/// <summary>
		///     Raises the dispose event.
		/// </summary>
		/// <param name="disposing">If set to <c>true</c> disposing.</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				RemoveDeviceCallback();

				onAudioPacketArrived = null;
				onRecordStatusChanged = null;
				onPlaybackStatusChanged = null;
			}
		}

		#endregion
		
		#region Private methods

		/// <summary>
		///     Ons the recording data.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="args">Arguments.</param>
		private void OnRecording(object sender, RecordingEventArgs args)
		{
			if (!Disposed
				&& onAudioPacketArrived != null
				&& args.AudioStreamingPacket != null
				&& args.AudioStreamingPacket.StreamType == StreamNumber)
			{
				onAudioPacketArrived(this, new AudioPacketReadyEventArgs(args.AudioStreamingPacket.Header.MessageCount, args.AudioStreamingPacket.AudioData, args.AudioStreamingPacket.AudioData.Length));
			}
		}

		/// <summary>
		///     Ons the finished play event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="args">Arguments.</param>
		private void OnFinishedPlay(object sender, PlaybackEventArgs args)
		{
			if (args.SpeechMarker != null && args.SpeechMarker.StreamType == StreamNumber
				&& !Disposed && onPlaybackStatusChanged != null && PlaybackStatus != AcuR2PlayState.Stopped)
			{
				PlaybackStatus = AcuR2PlayState.Stopped;
				onPlaybackStatusChanged(this, new EventArgs());
			}
		}

		/// <summary>
		///     Ons the Message Received event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="args">Arguments.</param>
		private void OnMessageReceived(object sender, MessageReceivedEventArgs args)
		{
			if (SerialNumber == ((AcuR2ChipInfo)sender).SerialNumber && args.MessageType == MessageParseCode.FromDeviceAcmMessageResponse)
			{
				if (args.RequestResultMessage == null)
				{
					return;
				}

				if (args.RequestResultMessage.StreamType == StreamNumber)
				{
					var isSuccess = args.RequestResultMessage.ResponseStatus;
					var isError = Regex.IsMatch(args.RequestResultMessage.ResponseMessage, ".*ERROR.*", RegexOptions.IgnoreCase);
					if (args.RequestResultMessage.AcknowledgeParseCode == MessageParseCode.ToDeviceCommandAudioStreaming)
					{
						var recordStatueTemp = (isSuccess && !isError) ? AcuR2RecordState.Started : AcuR2RecordState.Stopped;
						if (!Disposed && onRecordStatusChanged != null)
						{
							if (RecordStatus != recordStatueTemp)
							{
								RecordStatus = recordStatueTemp;
								onRecordStatusChanged(this, new EventArgs());
							}
						}
					}
					// The device acknowledges a start and a stop of playback under the code of the play command that
					// was sent; an acknowledgement that comes while a stop is awaited is that of the stop.
					else if ((args.RequestResultMessage.AcknowledgeParseCode == MessageParseCode.ToDeviceCommandPlayingSpeechClip
						|| args.RequestResultMessage.AcknowledgeParseCode == MessageParseCode.ToDeviceCommandPlaySyncedSpeechClip) && !isWaitingStopPlayMessage)
					{
						var playStatueTemp = isSuccess ? AcuR2PlayState.Started : AcuR2PlayState.Stopped;
						if (!Disposed && onPlaybackStatusChanged != null)
						{
							if (PlaybackStatus != playStatueTemp)
							{
								PlaybackStatus = playStatueTemp;
								onPlaybackStatusChanged(this, new EventArgs());
							}
						}
					}
					else if (args.RequestResultMessage.AcknowledgeParseCode == MessageParseCode.ToDeviceCommandPlayingSpeechClip)
					{
						if (isSuccess || isError)
						{
							if (!Disposed && onPlaybackStatusChanged != null && PlaybackStatus != AcuR2PlayState.Stopped)
							{
								PlaybackStatus = AcuR2PlayState.Stopped;
								onPlaybackStatusChanged(this, new EventArgs());
							}
						}

						if (isSuccess || !isWaitingStopPlayMessage)
						{
							isWaitingStopPlayMessage = false;
						}
					}
				}
			}
		}

		#endregion
	}

#endregion
}
