/*
 * Runs an NMEA channel over UDP. The port layer listens on the descriptor's endpoint address and
 * port, activation is traced before and after the base activation, and losing the active state
 * restarts the optional UDP detector.
 */
namespace NORRIRA.Equipment.NMEA
{
	using NORRIRA.Core.Trace;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.NMEA.Settings;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.SettingsModel;

	public class NMEAUdpChannel : NMEABaseChannel
	{
		/// <summary>
		/// May be null, in which case losing the active state triggers no re-detection.
		/// </summary>
		private readonly NMEAUdpDetector udpDetector;

		public NMEAUdpChannel(NMEAUdpChannelDescriptor descriptor, NMEASettings settings, NMEAUdpDetector udpDetector)
			: base(descriptor, settings)
		{
			this.udpDetector = udpDetector;
		}

		public NMEAUdpChannelDescriptor ChannelDescriptor 
		{
			get 
			{
				// The cast assumes the base holds the NMEAUdpChannelDescriptor passed to the
				// constructor.
				return (NMEAUdpChannelDescriptor) base.ChannelDescriptor;
			}
		}

		protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			Tracer.Write(TraceCategory.Acquisition, TraceEventType.Failure,
				"Activating NMEA Channel {0}",
				ChannelDescriptor.Endpoint);

			base.OnActivate(context);

			Tracer.Write(TraceCategory.Acquisition, TraceEventType.Failure, "NMEA Channel {0} activated.",
				ChannelDescriptor.Endpoint);
		}

		/// <summary>
		/// The endpoint is split into its address text and port number for the UDP layer.
		/// </summary>
		protected override IPortLayer CreatePortLayer()
		{
			return new UDPPortLayer(
				ChannelDescriptor.Endpoint.Address.ToString(),
				ChannelDescriptor.Endpoint.Port);
		}

		protected override void OnActiveStateLost()
		{
			base.OnActiveStateLost();

			// Try start Udp detection again since this connection is not in use by any other gps sniffer system.
			if (udpDetector != null)
			{
				udpDetector.RestartDetection();
			}
		}
	}
}
