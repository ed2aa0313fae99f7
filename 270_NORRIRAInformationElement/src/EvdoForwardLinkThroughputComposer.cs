/*
 * Abstract base for composers of EvdoForwardLinkThroughput elements. Create sends each value
 * unconditionally, CreateOutOfContext sends one empty element to close a value, and both record
 * the last element sent.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

	[ComposesInformationElement(InformationElementIdentity.RlThroughput)]
	public abstract class EvdoForwardLinkThroughputComposer : Composer
	{
		EvdoForwardLinkThroughput latestEvdoForwardLinkThroughput;

		protected void Create(UtcTime utcTime, Throughput value)
		{
			LatestEvdoForwardLinkThroughput = new EvdoForwardLinkThroughput(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoForwardLinkThroughput);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{

			// Before any value exists, or once the element is already out of context, this does
			// nothing, so repeated calls send at most one out-of-context element.
			if (LatestEvdoForwardLinkThroughput != null)
			{
				if (LatestEvdoForwardLinkThroughput.InContext)
				{
					LatestEvdoForwardLinkThroughput = new EvdoForwardLinkThroughput(utcTime, ProviderInstanceIdentity);

					Send(LatestEvdoForwardLinkThroughput);
				}
			}
		}

		protected EvdoForwardLinkThroughput LatestEvdoForwardLinkThroughput
		{
			get
			{
				return latestEvdoForwardLinkThroughput;
			}
			private set
			{
				latestEvdoForwardLinkThroughput = value;
			}
		}
	}
}
