namespace NORRIRA.Equipment.NMEA
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Net;
	using System.Threading;
	using Microsoft.Ccr.Core;
	using NORRIRA.Core.Trace;
	using NORRIRA.Domain.Equipment;
	using NORRIRA.Equipment.Framework;

	/// <summary>
	/// Finds a receiver that sends its NMEA sentences to the UDP port of <see cref="NMEAUdpChannelDescriptor"/>: it
	/// listens there a while on each round, and reports an NMEA equipment with a UDP channel once valid sentences come.
	/// </summary>
	public class NMEAUdpDetector : PeriodicDetector
	{
		private const int ListenMilliseconds = 2000;

		public NMEAUdpDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
			: base(enhancedDetectorInformation)
		{
		}

		/// <summary>The I/O type and operational mode the service provider module registers this detector with.</summary>
		public string IOType { get; set; }

		public string OperationalMode { get; set; }

		/// <summary>
		/// Listens again: the UDP channel lost its receiver, so another one may send there.
		/// </summary>
		public void RestartDetection()
		{
			Detected = false;
		}

		protected override IEnumerator<ITask> OnDetect()
		{
			if (Detected)
				yield break;

			var channelDescriptor = new NMEAUdpChannelDescriptor();
			if (!SentencesArrive(channelDescriptor.Endpoint))
				yield break;

			Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, "NMEA sentences arrive on UDP port {0}", channelDescriptor.Endpoint.Port);
			var descriptor = new EquipmentDescriptor(typeof(NMEA), default(NORRIRA.IdentityRepository.Identity));
			descriptor.ModelIdentity = NORRIRA.IdentityRepository.NMEA.Generic;
			descriptor.RecurringIdentity = channelDescriptor.Endpoint.ToString();
			descriptor.AddChannelDescriptor(channelDescriptor);

			DetectionChange(DetectStatus.UsbInserted, descriptor);
			Detected = true;
		}

		private static bool SentencesArrive(IPEndPoint endpoint)
		{
			var framer = new NMEASentenceFramer();
			var arrived = new ManualResetEvent(false);

			using (var portLayer = new UDPPortLayer(endpoint.Address.ToString(), endpoint.Port))
			{
				portLayer.DataReceived += (sender, args) =>
				{
					lock (framer)
					{
						framer.AddData(args.Data, args.Count);
						if (framer.ExtractSentences().Any())
							arrived.Set();
					}
				};

				if (!portLayer.Open())
					return false;

				portLayer.StartRead();
				bool result = arrived.WaitOne(ListenMilliseconds);
				portLayer.StopRead();
				portLayer.Close();
				return result;
			}
		}
	}
}
