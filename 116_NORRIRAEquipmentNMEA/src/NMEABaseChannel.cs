using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.NMEA.Settings;
using NORRIRA.Configuration.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.NMEA
{
    public abstract class NMEABaseChannel : EquipmentChannel
 {
		private const string NoFixSentence = "$GPGSA,A,1,,,,,,,,,,,,,,,*1E\r\n";
		private const string NoModeSentence = "$GPGLL,,,,,,V,N*64\r\n";
		private const int MaxAttmeptsToRetryOpenPort = 4;
		private static readonly TimeSpan ConnectSupervisorTimout = TimeSpan.FromMilliseconds(4000);
		private readonly NMEASentenceFramer nmeaFramer;
		private System.Timers.Timer supervisorTimer;
		private IPortLayer portLayer;
		private int numberOfRetries;// Number of performed connection attempts to restore connection to device
		private readonly object lockObject;

		protected NMEABaseChannel(NMEABaseChannelDescriptor descriptor, NMEASettings settings)
			: base(descriptor, settings)
		{
			nmeaFramer = new NMEASentenceFramer();
			lockObject = new object();
		}

		protected abstract IPortLayer CreatePortLayer();

		#region EquipmentChannel Implementation

		protected override void OnActiveStateLost()
		{
			// Cleanup the port layer, however, we want to keep the device resource up and running
			// so be sure to tell the port layer to NOT kill the device resource
			Cleanup(true);
		}

         #endregion EquipmentChannel Implementation

		protected NMEASettings Settings
		{
			get { return (NMEASettings)base.Settings; }
		}



        #region ServiceProviderChannel Implementation

        /// <summary>
		/// Method is invoked when the channel thread is activated and started
		/// </summary>
		protected override bool OnStartThread()
		{
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Connecting to given COM port. [Port: {0}]", ChannelDescriptor.PortName);
			if (!base.OnStartThread())
				return false;

			supervisorTimer = new System.Timers.Timer(ConnectSupervisorTimout.TotalMilliseconds);
			supervisorTimer.Elapsed += OnTimerElapsed;
			AddTimer(supervisorTimer);

			return true;
		}

		/// <summary>
		/// Method is invoked when the channel thread is stopped
		/// </summary>
		protected override void OnStopThread()
		{
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Disconnecting all connections to COM port. [Port: {0}]", ChannelDescriptor.PortName);
			RemoveTimer(supervisorTimer);
			supervisorTimer.Elapsed -= OnTimerElapsed;
			supervisorTimer = null;
			base.OnStopThread();
		}

		/// <summary>
		/// Method is invoked when the channel thread should activate
		/// </summary>
		/// <param name="context"> The context </param>
		protected override void OnActivate(SessionContext<NORRIRA.ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters> context)
        {
			if (portLayer != null)
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Device already open, beginning read. [Port: {0}]");
				return;
			}

			// setup device (open and then start read from device)
			bool deviceSetUp = Setup();
			if (deviceSetUp)
				return;

			// Setting channel state to lost is important, or the supervisor timer will try to close things down
			ChannelState = ChannelState.Lost;

			Cleanup(false);
        }

		/// <summary>
		/// Method is invoked when the channel thread should deactivate
		/// </summary>
		/// <param name="context"> The context </param>
		protected override void OnDeactivate(SessionContext<NORRIRA.ServiceModel.SettingsModel.ActivateDeactivateAllSettingsParameters> context)
		{
			// Stop reading, but keep device running
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Disconnecting all connections to COM port. [Port: {0}]");
			Cleanup(true);
			ChannelState = ChannelState.Idle;
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Setting channel state to Idle [{0}]");
		}

		#endregion ServiceProviderChannel Implementation

		/// <summary>
		/// Method is invoked when the device should be disposed
		/// </summary>
		/// <param name="disposing"> TRUE if disposing, FALSE otherwise </param>
		protected override void OnDispose(bool disposing)
		{
			// Cleanup normaly done in OnDeactivate
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Disposing port layer");

			if (disposing)
				RemovePortLayer();

			portLayer = null;

			base.OnDispose(disposing);
		}

		/// <summary>
		/// Method is called when a supervision timer has elapsed. If operational the
		/// callback method will verify data is being received and if not close all port
		/// resources and setup anew.
		/// </summary>
		/// <param name="sender"> The sender </param>
		/// <param name="e"> Event Arguments </param>
		private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "Timer elapsed, will cleanup and setup anew if in wrong state! [Port: {0}, ChannelState: {1}]",
				ChannelDescriptor.PortName, ChannelState);
			switch (ChannelState)
			{
				case ChannelState.Initiated:
					Cleanup(false);
					Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Stopping timer while initiating");
					ChannelState = ChannelState.Lost;
					return;
				case ChannelState.Connected:
					if (supervisorTimer.Interval.Equals(ConnectSupervisorTimout.TotalMilliseconds))
					{
						if (Settings != null)
						{
							Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Resetting the supervisor timer interval [{0}ms]", Settings.SupervisorTimeout.TotalMilliseconds);
							supervisorTimer.Interval = Settings.SupervisorTimeout.TotalMilliseconds;
						}
						return;
					}
					break;
				default:
					return;
			}

			if (numberOfRetries == 4)
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Retried to connect more than {0} times will set state to inoperable!", numberOfRetries);
				Cleanup(true);
				ChannelState = ChannelState.Inoperable;
				return;
			}

			numberOfRetries++;

			// Stop timers etc..
			Cleanup(true);

			// Start 
			StartSupervisorTimer();


			// In connected state there should be sentences coming from the device
			// However, if there aren't, try to connect to the device again.
			if (Setup())
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Attempt number {0} done.", numberOfRetries);
				return;
			}

			// Device disconnected unexpectedly
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Connect to device after lost connection failed, will try again to connect. [Attempt No: {0}]", numberOfRetries);
			Cleanup(true);
			ChannelState = ChannelState.Inoperable;
		}


		/// <summary>
		/// Method is called when the port layer gets data from the port device or channel
		/// </summary>
		/// <param name="sender"> The sender </param>
		/// <param name="args"> Event Arguments </param>
		private void OnPortData(object sender, DataReceivedEventArgs args)
		{
			if (args.Count == 0)
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "0 bytes is received, something is really wrong!");
				return;
			}

			List<NMEASentence> sentences;
			lock (lockObject)
			{
				this.nmeaFramer.AddData(args.Data, args.Count);
				sentences = nmeaFramer.ExtractSentences().ToList();
			}

			if (sentences.Count <= 0)
				return;

			if (ChannelState == ChannelState.Initiated)
			{
				// First sentences and we are in connected state
				ChannelState = ChannelState.Connected;
			}

			// Stop supervision timer while sending
			StopSupervisorTimer();

			// Send all sentences!
			foreach (NMEASentence sentence in sentences)
				this.Write(sentence);

			// Restart supervision timer
			StartSupervisorTimer();
		}



        #region Private helper methods


        /// <summary>
		/// This method sets up the port, opens and then starts reading
		/// </summary>
		/// <returns> Returns true if setup is successfull </returns>
		private bool Setup()
		{
			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Attempting to setup. [Port: {0}]");

			if (portLayer != null)
				return false;


			// Create and let the port layer open the port and start reading from the given port
			portLayer = CreatePortLayer();
			portLayer.DataReceived += OnPortData;
			if (portLayer.Open())
			{
				Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Port is connected. [Port: {0}]");
				portLayer.StartRead();
				StartSupervisorTimer();
			}
			else
				// Cannot be opened, won't start reading! 
				return false;

			return true;
		}



		/// <summary>
		/// Cleanup the device and related resources
		/// </summary>
		/// <param name="sendInvalidSentences"> TRUE if invalid events should be written, FALSE otherwise </param>
		private void Cleanup(bool sendInvalidSentences)
		{
			// Turn off that supervision timer!
			StopSupervisorTimer();

			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Cleaning up and stopping any timers");

			// Cleanup port layer resources
			if (portLayer != null)
			{
				if (sendInvalidSentences)
				{
					List<NMEASentence> sentences;
					lock (lockObject)
					{
						byte[] dataFix = Encoding.ASCII.GetBytes(NoFixSentence);
						nmeaFramer.AddData(dataFix, dataFix.Length);
						byte[] dataMode = Encoding.ASCII.GetBytes(NoModeSentence);
						nmeaFramer.AddData(dataMode, dataMode.Length);
						sentences = nmeaFramer.ExtractSentences().ToList();
					}

					// Send the invalid sentences...
					foreach (NMEASentence sentence in sentences)
						this.Write(sentence);
				}

				portLayer.StopRead();
				portLayer.Close();

				// Note: We set it to null here so that we'll open the device again in ActiveSessionState!
				RemovePortLayer();
			}
		}


		/// <summary>
		/// Remove any resource of the port layer
		/// </summary>
		private void RemovePortLayer()
		{
			if (portLayer == null)
				return;

			Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Removing port layer");
			portLayer.DataReceived -= OnPortData;
			// Explicit removal of any unmanaged resouces
			if (portLayer as IDisposable != null)
				(portLayer as IDisposable).Dispose();


			portLayer = null;
		}

		/// <summary>
		/// Private helper method to start the supervisor timer
		/// </summary>
		private void StartSupervisorTimer()
		{
			if (supervisorTimer == null)
				return;

			supervisorTimer.Start();
		}


		/// <summary>
		/// Private helper method to stop the supervisor timer
		/// </summary>
		private void StopSupervisorTimer()
		{
			if (supervisorTimer == null)
				return;

			supervisorTimer.Stop();
		}


		#endregion Private helper methods

	}
}
