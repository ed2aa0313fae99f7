/*
 * Adapts the MSM7200 setup for the TMS 3G by swapping out how its channels connect, while
 * inheriting everything else from Msm7200. The AT supervisor talks over a TCP port layer to the
 * local machine on port 11111, and the air interface uses an HDLC network port addressed by the
 * channel's descriptor. Data services are reduced to upload only. The port layer is kept in a
 * field so OnDispose can release it when the configurator is disposed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Port;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
	/// <summary>
	/// The configurator for the whitelabelled TMS 3G
	/// </summary>
	public class Tms3G : Msm7200
	{
		/// <summary>
		/// Set by CreateAtSupervisor and released in OnDispose, so this class owns the port layer's
		/// lifetime.
		/// </summary>
		private IPortLayer atPortLayer;

		public Tms3G(INotificationBroker notificationBroker, IAdbWrapper adbWrapper) : base(notificationBroker, adbWrapper) { }

		protected override void OnDispose(Boolean disposing)
		{
            if (disposing)
            {
				// The port layer is disposed only if it implements IDisposable, and the field is
				// cleared so later disposal calls see null.
				var atPortLayerDisposable = this.atPortLayer as IDisposable;
				if (atPortLayerDisposable != null) { atPortLayerDisposable.Dispose(); }
                this.atPortLayer = null;
            }

            base.OnDispose(disposing);
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in OnDispose")]
		protected override QualcommAtSupervisor CreateAtSupervisor()
		{
			this.atPortLayer = new TcpPortLayer("127.0.0.1", 11111);
			
			return new QualcommAtSupervisor(this.atPortLayer);
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
		protected override void AirInterfacePort(AirInterfaceChannel channel)
		{
			// The host and port come from the descriptor, so this override works only with an
			// AirInterfaceDescriptor.
			var airInterfaceDescriptor = channel.ChannelDescriptor as AirInterfaceDescriptor;
			if (airInterfaceDescriptor != null) 
			{ 
				channel.SetPort(new HdlcNetworkPort(airInterfaceDescriptor.IPHost, airInterfaceDescriptor.IPPort));
				return;
			}
			// Reached when the descriptor is null or of another type.
			throw new ArgumentException("ChannelDescriptor is not an AirInterfaceDescriptor");
		}

		protected override void DataFactoryCapabilities(DataFactory dataFactory)
		{
			// Plain assignment replaces any capabilities set earlier instead of adding to them.
			dataFactory.Capabilities = DataServiceCapabilities.DataUpload;
		}
    }
}
