/*
 * Lets a derived composer create and send five kinds of UDP download element: received size,
 * throughput, average throughput, packet loss and jitter. Each kind has its own latest-element
 * field and a pair of methods. One builds an element with a value, stores it and sends it. The
 * other sends a value-less element while the stored one is still in context. The kinds are
 * independent, so marking one out of context leaves the others untouched, and a derived class must
 * call the matching method for each element.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.UdpDownloadThroughput), ComposesInformationElement(InformationElementIdentity.UdpDownloadPacketLoss), ComposesInformationElement(InformationElementIdentity.UdpDownloadJitter), ComposesInformationElement(InformationElementIdentity.UdpDownloadAverageThroughput), ComposesInformationElement(InformationElementIdentity.UdpDownloadReceived)]
	public abstract class UdpDownloadInformationComposer : Composer
	{
		/// <summary>
		/// Latest element sent for each kind. Each stays null until that kind's create method first
		/// runs, and until then its out-of-context method does nothing.
		/// </summary>
		private UdpDownloadReceived dt;
		private UdpDownloadThroughput du;
		private UdpDownloadAverageThroughput dv;
		private UdpDownloadPacketLoss dw;
		private UdpDownloadJitter dx;
		/// <summary>
		/// The setters are private, so only the create methods here can replace the latest element,
		/// while derived classes may still read it.
		/// </summary>
		protected UdpDownloadReceived LatestUdpDownloadReceived
		{
			get
			{
				return this.dt;
			}
			private set
			{
				this.dt = value;
			}
		}
		protected UdpDownloadThroughput LatestUdpDownloadThroughput
		{
			get
			{
				return this.du;
			}
			private set
			{
				this.du = value;
			}
		}
		protected UdpDownloadAverageThroughput LatestUdpDownloadAverageThroughput
		{
			get
			{
				return this.dv;
			}
			private set
			{
				this.dv = value;
			}
		}
		protected UdpDownloadPacketLoss LatestUdpDownloadPacketLoss
		{
			get
			{
				return this.dw;
			}
			private set
			{
				this.dw = value;
			}
		}
		protected UdpDownloadJitter LatestUdpDownloadJitter
		{
			get
			{
				return this.dx;
			}
			private set
			{
				this.dx = value;
			}
		}
		protected UdpDownloadInformationComposer()
		{
		}
		/// <summary>
		/// Stores the new element before sending it, so the latest field already holds it when Send
		/// runs.
		/// </summary>
		protected void CreateUdpDownloadReceived(UtcTime utcTime, FileSize value)
		{
			UdpDownloadReceived udpDownloadReceived = new UdpDownloadReceived(utcTime, base.ProviderInstanceIdentity, value);
			this.LatestUdpDownloadReceived = udpDownloadReceived;
			base.Send(udpDownloadReceived);
		}
		/// <summary>
		/// Example: after CreateUdpDownloadReceived, a first call here sends a value-less element
		/// if the latest one reported InContext. A later call sends again only if that new element
		/// also reports InContext.
		/// </summary>
		protected void CreateUdpDownloadReceivedOutOfContext(UtcTime utcTime)
		{
			if (this.LatestUdpDownloadReceived == null)
			{
				return;
			}
			if (this.LatestUdpDownloadReceived.InContext)
			{
				this.LatestUdpDownloadReceived = new UdpDownloadReceived(utcTime, base.ProviderInstanceIdentity);
				base.Send(this.LatestUdpDownloadReceived);
			}
		}
		/// <summary>
		/// Same store-then-send pattern as received size, applied to the throughput element.
		/// </summary>
		protected void CreateUdpDownloadThroughput(UtcTime utcTime, Throughput value)
		{
			this.LatestUdpDownloadThroughput = new UdpDownloadThroughput(utcTime, base.ProviderInstanceIdentity, value);
			base.Send(this.LatestUdpDownloadThroughput);
		}
		/// <summary>
		/// Checks only the throughput field, so the received, average, packet-loss and jitter
		/// elements keep their state.
		/// </summary>
		protected void CreateUdpDownloadThroughputOutOfContext(UtcTime utcTime)
		{
			if (this.LatestUdpDownloadThroughput == null)
			{
				return;
			}
			if (this.LatestUdpDownloadThroughput.InContext)
			{
				this.LatestUdpDownloadThroughput = new UdpDownloadThroughput(utcTime, base.ProviderInstanceIdentity);
				base.Send(this.LatestUdpDownloadThroughput);
			}
		}
		protected void CreateUdpDownloadAverageThroughput(UtcTime utcTime, Throughput value)
		{
			this.LatestUdpDownloadAverageThroughput = new UdpDownloadAverageThroughput(utcTime, base.ProviderInstanceIdentity, value);
			base.Send(this.LatestUdpDownloadAverageThroughput);
		}
		protected void CreateUdpDownloadAverageThroughputOutOfContext(UtcTime utcTime)
		{
			if (this.LatestUdpDownloadAverageThroughput == null)
			{
				return;
			}
			if (this.LatestUdpDownloadAverageThroughput.InContext)
			{
				this.LatestUdpDownloadAverageThroughput = new UdpDownloadAverageThroughput(utcTime, base.ProviderInstanceIdentity);
				base.Send(this.LatestUdpDownloadAverageThroughput);
			}
		}
		/// <summary>
		/// Packet loss is passed as a plain double, unlike the size and throughput values, which
		/// have their own types.
		/// </summary>
		protected void CreateUdpDownloadPacketLoss(UtcTime utcTime, double value)
		{
			this.LatestUdpDownloadPacketLoss = new UdpDownloadPacketLoss(utcTime, base.ProviderInstanceIdentity, value);
			base.Send(this.LatestUdpDownloadPacketLoss);
		}
		protected void CreateUdpDownloadPacketLossOutOfContext(UtcTime utcTime)
		{
			if (this.LatestUdpDownloadPacketLoss == null)
			{
				return;
			}
			if (this.LatestUdpDownloadPacketLoss.InContext)
			{
				this.LatestUdpDownloadPacketLoss = new UdpDownloadPacketLoss(utcTime, base.ProviderInstanceIdentity);
				base.Send(this.LatestUdpDownloadPacketLoss);
			}
		}
		/// <summary>
		/// Jitter likewise takes a raw double.
		/// </summary>
		protected void CreateUdpDownloadJitter(UtcTime utcTime, double value)
		{
			this.LatestUdpDownloadJitter = new UdpDownloadJitter(utcTime, base.ProviderInstanceIdentity, value);
			base.Send(this.LatestUdpDownloadJitter);
		}
		/// <summary>
		/// Returns early if no jitter has been created yet. Otherwise it replaces and sends the
		/// element only while the latest jitter is in context.
		/// </summary>
		protected void CreateUdpDownloadJitterOutOfContext(UtcTime utcTime)
		{
			if (this.LatestUdpDownloadJitter == null)
			{
				return;
			}
			if (this.LatestUdpDownloadJitter.InContext)
			{
				this.LatestUdpDownloadJitter = new UdpDownloadJitter(utcTime, base.ProviderInstanceIdentity);
				base.Send(this.LatestUdpDownloadJitter);
			}
		}
	}
}
