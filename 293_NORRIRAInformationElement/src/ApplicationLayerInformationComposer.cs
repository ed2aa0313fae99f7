/*
 * Builds and publishes four application-layer elements: bytes received, bytes sent, downlink
 * throughput and uplink throughput. Each kind has a pair of methods. The Create method builds an
 * element from the time, the provider instance identity and a value, stores it as the latest of
 * its kind, and sends it. The OutOfContext method sends an element built without a value, but only
 * when the latest stored element exists and is in context. The four latest properties are the only
 * state. Only these methods write them, through private setters, while subclasses can read them
 * and decide when to call each method.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// There is one attribute for each of the four element types built below.
	/// </summary>
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.ApplicationLayerReceived)]
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.ApplicationLayerSent)]
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.ApplicationLayerThroughputDownlink)]
	[ComposesInformationElement(IdentityRepository.InformationElementIdentity.ApplicationLayerThroughputUplink)]
	public abstract class ApplicationLayerInformationComposer : Composer
	{
		/// <summary>
		/// These hold the last element sent for each kind. Each stays null until its first Create
		/// call, so an OutOfContext call made before any data has arrived sends nothing.
		/// </summary>
		private ApplicationLayerReceived latestApplicationLayerReceived;
		private ApplicationLayerThroughputDownlink latestApplicationLayerThroughputDownlink;
		private ApplicationLayerSent latestApplicationLayerSent;
		private ApplicationLayerThroughputUplink latestApplicationLayerThroughputUplink;

		protected void CreateReceived(UtcTime utcTime, FileSize value)
		{
            // Every call replaces the latest element and sends it, whatever the previous element
            // held. No comparison is made, so a repeated value is sent again.
            LatestApplicationLayerReceived = new ApplicationLayerReceived(utcTime, ProviderInstanceIdentity, value);
            Send(LatestApplicationLayerReceived);
		}

		protected void CreateReceivedOutOfContext(UtcTime utcTime)
		{
            // The null test covers the case where nothing has been sent yet. The InContext test
            // means a loss of context is reported only while the latest element is still in
            // context, so a repeated call after a valueless element has been stored sends nothing
            // more, provided that element reports itself out of context.
            if (LatestApplicationLayerReceived != null && LatestApplicationLayerReceived.InContext)
            {
                LatestApplicationLayerReceived = new ApplicationLayerReceived(utcTime, ProviderInstanceIdentity);
                Send(LatestApplicationLayerReceived);
            }
        }

		protected ApplicationLayerReceived LatestApplicationLayerReceived
		{
		 	get
			{
				return latestApplicationLayerReceived;
			}

			// Only this class can replace the latest element, so subclasses change it only through
			// the Create and OutOfContext methods.
			private set
			{
				latestApplicationLayerReceived = value;
			}
		}

		protected void CreateThroughputDownlink(UtcTime utcTime, Throughput value)
		{
			LatestApplicationLayerThroughputDownlink = new ApplicationLayerThroughputDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestApplicationLayerThroughputDownlink);
        }

		protected void CreateThroughputDownlinkOutOfContext(UtcTime utcTime)
		{
			// This follows the same guard as the received case: nothing has been sent yet, or the
			// latest element is already out of context, means nothing is sent.
			if (LatestApplicationLayerThroughputDownlink != null && LatestApplicationLayerThroughputDownlink.InContext)
			{
                LatestApplicationLayerThroughputDownlink = new ApplicationLayerThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestApplicationLayerThroughputDownlink);
            }
		}

		protected ApplicationLayerThroughputDownlink LatestApplicationLayerThroughputDownlink
		{
			get
			{
				return latestApplicationLayerThroughputDownlink;
			}

			private set
			{
				latestApplicationLayerThroughputDownlink = value;
			}
		}

		protected void CreateSent(UtcTime utcTime, FileSize value)
		{
			LatestApplicationLayerSent = new ApplicationLayerSent(utcTime, ProviderInstanceIdentity, value);
            Send(LatestApplicationLayerSent);
        }

		protected void CreateSentOutOfContext(UtcTime utcTime)
		{
			if (LatestApplicationLayerSent != null && LatestApplicationLayerSent.InContext)
			{
                LatestApplicationLayerSent = new ApplicationLayerSent(utcTime, ProviderInstanceIdentity);
                Send(LatestApplicationLayerSent);
            }
        }

		protected ApplicationLayerSent LatestApplicationLayerSent
		{
		 	get
			{
				return latestApplicationLayerSent;
			}

			private set
			{
				latestApplicationLayerSent = value;
			}
		}

		protected void CreateThroughputUplink(UtcTime utcTime, Throughput value)
		{
            LatestApplicationLayerThroughputUplink = new ApplicationLayerThroughputUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestApplicationLayerThroughputUplink);
        }

		protected void CreateThroughputUplinkOutOfContext(UtcTime utcTime)
		{
			if (LatestApplicationLayerThroughputUplink != null && LatestApplicationLayerThroughputUplink.InContext)
			{
                LatestApplicationLayerThroughputUplink = new ApplicationLayerThroughputUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestApplicationLayerThroughputUplink);
            }
        }

		protected ApplicationLayerThroughputUplink LatestApplicationLayerThroughputUplink
		{
		 	get
			{
				return latestApplicationLayerThroughputUplink;
			}

			private set
			{
				latestApplicationLayerThroughputUplink = value;
			}
		}
	}
}
