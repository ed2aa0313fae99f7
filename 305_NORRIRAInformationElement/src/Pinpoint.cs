/*
 * Pinpoint event that carries PinpointInformation. Every Pinpoint shares one cache, which is
 * created once and handed out by OnGetCache.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Publisher;
	using NORRIRA.Refinement.Utility;

	public sealed partial class Pinpoint : Event<Pinpoint, PinpointInformation>
	{
		private static readonly InformationElementCache<Pinpoint> Cache = InformationElementCacheFactory.Instance.CreateCache<Pinpoint>();

		public override string ToString()
		{
			// When the event is out of context, it renders as empty text instead of its value.
			if (this.InContext)
			{
				return this.Value.ToString();
			}

			return string.Empty;
		}

		protected override InformationElementCache OnGetCache()
		{
			return Cache;
		}
	}
}
