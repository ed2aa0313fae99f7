/*
 * Base for composers that emit the three downlink LLC elements: throughput, received bytes and
 * block error rate. Each Create method builds an element stamped with the given time and
 * ProviderInstanceIdentity, keeps it as the latest of its kind, and sends it. The OutOfContext
 * variants build an element without a value and send it only when the latest one of that kind is
 * in context. The Latest properties are what those guards read.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

#pragma warning disable 436
namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.LlcThroughputDownlink)]
	[ComposesInformationElement(InformationElementIdentity.LlcBytesReceivedDownlink)]
	[ComposesInformationElement(InformationElementIdentity.LlcBlockErrorRateDownlink)]
	public abstract class LlcThroughputDownlinkComposer : Composer
	{
		protected LlcThroughputDownlink LatestLlcThroughputDownlink { get; private set; }
		protected LlcBytesReceivedDownlink LatestLlcBytesReceivedDownlink { get; private set; }
		protected LlcBlockErrorRateDownlink LatestLlcBlockErrorRateDownlink { get; private set; }

		protected void CreateLlcThroughputDownlink(UtcTime utcTime, Throughput value)
		{
			// The new element replaces the previous latest before it is sent, so a later
			// OutOfContext call checks this one.
			LatestLlcThroughputDownlink =
				new LlcThroughputDownlink(
				utcTime,
				ProviderInstanceIdentity,
				value);

			Send(LatestLlcThroughputDownlink);
		}
		protected void CreateLlcThroughputDownlinkOutOfContext(UtcTime utcTime)
		{
			// When nothing of this kind has been created yet, or the latest element is not in
			// context, nothing is built or sent and the latest stays unchanged.
			if ((LatestLlcThroughputDownlink != null) && LatestLlcThroughputDownlink.InContext)
			{
				LatestLlcThroughputDownlink = new LlcThroughputDownlink(utcTime, ProviderInstanceIdentity);

				Send(LatestLlcThroughputDownlink);
			}
		}
		protected void CreateLlcBytesReceivedDownlink(UtcTime utcTime, System.Int32 value)
		{
			LatestLlcBytesReceivedDownlink =
				new LlcBytesReceivedDownlink(
				utcTime,
				ProviderInstanceIdentity,
				value);

			Send(LatestLlcBytesReceivedDownlink);
		}
		protected void CreateLlcBytesReceivedDownlinkOutOfContext(UtcTime utcTime)
		{
			if ((LatestLlcBytesReceivedDownlink != null) && LatestLlcBytesReceivedDownlink.InContext)
			{
				LatestLlcBytesReceivedDownlink = new LlcBytesReceivedDownlink(utcTime, ProviderInstanceIdentity);

				Send(LatestLlcBytesReceivedDownlink);
			}
		}
		protected void CreateLlcBlockErrorRateDownlink(UtcTime utcTime, System.Int32 value)
		{
			LatestLlcBlockErrorRateDownlink =
				new LlcBlockErrorRateDownlink(utcTime,
				ProviderInstanceIdentity,
				value);

			Send(LatestLlcBlockErrorRateDownlink);
		}
		protected void CreateLlcBlockErrorRateDownlinkOutOfContext(UtcTime utcTime)
		{
			if ((LatestLlcBlockErrorRateDownlink != null) && LatestLlcBlockErrorRateDownlink.InContext)
			{
				LatestLlcBlockErrorRateDownlink = new LlcBlockErrorRateDownlink(utcTime, ProviderInstanceIdentity);

				Send(LatestLlcBlockErrorRateDownlink);
			}
		}
		protected void CreateAllOutOfContext(UtcTime utcTime)
		{
			// Emits out-of-context elements in a fixed order: block error rate, then received
			// bytes, then throughput. Each kind is guarded separately, so only the kinds whose
			// latest element is in context are sent.
			CreateLlcBlockErrorRateDownlinkOutOfContext(utcTime);
			CreateLlcBytesReceivedDownlinkOutOfContext(utcTime);
			CreateLlcThroughputDownlinkOutOfContext(utcTime);
		}
	}

}
#pragma warning restore 436
