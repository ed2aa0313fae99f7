/*
 * Abstract base for composers that build EvdoForwardLinkMultiuserThroughput elements. Subclasses
 * call Create with each measured value and CreateOutOfContext when the value stops applying, and
 * both record the element they sent so later calls can check it.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

	[ComposesInformationElement(InformationElementIdentity.RlThroughputMultiUser)]
	public abstract class EvdoForwardLinkMultiuserThroughputComposer : Composer
	{
		EvdoForwardLinkMultiuserThroughput latestEvdoForwardLinkMultiuserThroughput;

		/// <summary>
		/// Sends every value it receives with no change check, even one equal to the last.
		/// </summary>
		protected void Create(UtcTime utcTime, Throughput value)
		{
			LatestEvdoForwardLinkMultiuserThroughput = new EvdoForwardLinkMultiuserThroughput(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoForwardLinkMultiuserThroughput);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{

			// Nothing is sent before any value exists, and only one out-of-context element follows
			// an in-context one, so repeated calls send nothing more.
			if (LatestEvdoForwardLinkMultiuserThroughput != null)
			{
                if (LatestEvdoForwardLinkMultiuserThroughput.InContext)
				{
					LatestEvdoForwardLinkMultiuserThroughput = new EvdoForwardLinkMultiuserThroughput(utcTime, ProviderInstanceIdentity);

					Send(LatestEvdoForwardLinkMultiuserThroughput);
				}
			}
		}

		protected EvdoForwardLinkMultiuserThroughput LatestEvdoForwardLinkMultiuserThroughput
		{
			get
			{
				return latestEvdoForwardLinkMultiuserThroughput;
			}
			private set
			{
				latestEvdoForwardLinkMultiuserThroughput = value;
			}
		}
	}
}
