/*
 * Abstract base for composers that build EvdoForwardLinkPacketSize elements from a collection of
 * strings. Subclasses call CreateIfChanged with each reading, which sends only changes, and
 * CreateOutOfContext to close the value. The last element sent is kept for both checks.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

	[ComposesInformationElement(InformationElementIdentity.RlAverageDataPacketSizeSetting)]
	public abstract class EvdoForwardLinkPacketSizeComposer : Composer
	{
		EvdoForwardLinkPacketSize latestEvdoForwardLinkPacketSize;

		protected void CreateOutOfContext(UtcTime utcTime)
		{

			if (LatestEvdoForwardLinkPacketSize != null && LatestEvdoForwardLinkPacketSize.InContext)
			{
				LatestEvdoForwardLinkPacketSize = new EvdoForwardLinkPacketSize(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoForwardLinkPacketSize);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, ICollection<string> value)
		{

			// If there is no latest element, or it is out of context, a new element is always
			// sent, whatever the value.
			if (LatestEvdoForwardLinkPacketSize != null && LatestEvdoForwardLinkPacketSize.InContext)
			{
                // SequenceEqual is order-sensitive, so a then b after b then a counts as a change.
                // A null value reaching this comparison throws ArgumentNullException.
                if (LatestEvdoForwardLinkPacketSize.Value.SequenceEqual(value))
				{
					return;
				}
			}

			LatestEvdoForwardLinkPacketSize = new EvdoForwardLinkPacketSize(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoForwardLinkPacketSize);
		}

		protected EvdoForwardLinkPacketSize LatestEvdoForwardLinkPacketSize
		{
			get
			{
				return latestEvdoForwardLinkPacketSize;
			}
			private set
			{
				latestEvdoForwardLinkPacketSize = value;
			}
		}
	}
}
