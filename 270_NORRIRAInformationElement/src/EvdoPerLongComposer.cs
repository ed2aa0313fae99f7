/*
 * Abstract base for composers of EvdoPERLong elements from read-only collections of percentage
 * values. Create sends each value unconditionally, and CreateOutOfContext sends an empty element
 * only when the last element sent is still in context.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

	/// <summary>
	/// Composer for EVDO Packet Error Rate (PER) LONG.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.PacketErrorRateLong)]
	public abstract class EvdoPERLongComposer : Composer
	{
		EvdoPERLong latestEvdoPERLong;

		protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
		{
			LatestEvdoPERLong = new EvdoPERLong(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoPERLong);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{

			// Nothing is sent before the first value, and repeated calls after closing send
			// nothing more.
			if (LatestEvdoPERLong != null && LatestEvdoPERLong.InContext)
			{
				LatestEvdoPERLong = new EvdoPERLong(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoPERLong);
			}
		}

		protected EvdoPERLong LatestEvdoPERLong
		{
			get
			{
				return latestEvdoPERLong;
			}
			private set
			{
				latestEvdoPERLong = value;
			}
		}
	}
}
