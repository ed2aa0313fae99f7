/*
 * Runs a channel that writes a configured list of messages to a port when it is activated and
 * traces any bytes the port sends back. Callers fill the activate and deactivate lists and set
 * Port before activation. OnActivate subscribes to port data and sends each queued message with a
 * one-second pause between them. The deactivate list is filled here but is not sent by this class.
 */
namespace NORRIRA.Equipment.Caltavel
{
	#region Using Directives

	using System;
	using System.Collections.ObjectModel;
	using System.Threading;

	using NORRIRA.Configuration;
	using NORRIRA.Core.Synchronization;
	using NORRIRA.Core.Trace;
	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Caltavel.Messages;
	using NORRIRA.Equipment.Caltavel.Port;
	using NORRIRA.Equipment.Caltavel.Utilities;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Framework.Settings;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.SettingsModel;

	#endregion Using Directives

	public class CaltavelPositionChannel : EquipmentChannel
	{
		private Synchronizer m_moduleSynchronizer;
		private Collection<IMessage> m_activateSequence = new Collection<IMessage>();
		private Collection<IMessage> m_deactivateSequence = new Collection<IMessage>();

		public INWPort Port { get; set; }

		public CaltavelPositionChannel(EquipmentChannelDescriptor descriptor, EquipmentSettings settings)
			: base(descriptor, settings)
		{
			// Starts a synchronizer as soon as the channel is built.
			m_moduleSynchronizer = new Synchronizer("CaltavelModuleSynchronizer");
			m_moduleSynchronizer?.Start();
		}

		/// <summary>
		/// Null messages are ignored, so the lists never hold null entries and SendRequest can read
		/// request.Request without a null check.
		/// </summary>
		public void AddActivateSequenceMessage(IMessage message)
		{
			if (message != null)
			{
				m_activateSequence.Add(message);
			}
		}

		public void AddDeactivateSequenceMessage(IMessage message)
		{
			if (message != null)
			{
				m_deactivateSequence.Add(message);
			}
		}

		protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "{0} - Activation", ChannelDescriptor.PortName);

			// With no port assigned, activation only records the state as Unknown.
			if (Port != null)
			{
				ChannelState = ActivateLogging();
			}
			else
			{
				ChannelState = ChannelState.Unknown;
			}
		}

		protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			// Sets the state to Deactivated before the port is shut down, and only when the port
			// reports that it is active.
			if (Port != null && Port.IsActivated)
			{
				ChannelState = ChannelState.Deactivated;
				Port.Deactivate();
			}

			Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "Caltavel.OnDeactivate");
		}

		private ChannelState ActivateLogging()
		{
			// The handler is attached whether or not the port is active.
			Port.PortData += OnPortData;

			// When the port is not active, nothing is sent, but the channel is still reported as
			// Activated.
			if (Port.IsActivated)
			{
				foreach (var message in m_activateSequence)
				{
					SendRequest(message);
					// Blocks the calling thread, so three queued messages hold activation for
					// about three seconds.
					Thread.Sleep(1000);
				}
			}

			return ChannelState.Activated;
		}

		private void OnPortData(object sender, PortDataEventArgs args)
		{
			// Empty payloads are skipped without a trace entry.
			if (args.Data.Count <= 0)
			{
				return;
			}

			Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "Caltavel.OnPortData - Received Count: {0}, Bytes[{1}]", args.Data.Count, Utility.ByteArrayToHexString(args.Data.GetInternalData(), args.Data.Count));
		}

		private void SendRequest(IMessage request)
		{
			// Messages with an empty request buffer are never written.
			if (request.Request.Count > 0)
			{
				// From another thread, the call is queued with BeginInvoke to run again on the
				// channel's own thread, where the write happens.
				if (InvokeRequired)
				{
					BeginInvoke((Action<IMessage>)SendRequest, new object[] { request });
				}
				else
				{
					Port.Write(request.Request.GetInternalData(), request.Request.Count);
				}
			}
		}
	}
}
