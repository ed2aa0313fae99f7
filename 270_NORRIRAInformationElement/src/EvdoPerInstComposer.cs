/*
 * Abstract base for composers of EvdoPERInst elements from a read-only collection of percentage
 * values. Create sends every value with no change check, and CreateOutOfContext sends one empty
 * element only while the last element sent is in context.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

	/// <summary>
	/// Composer for EVDO Packet Error Rate (PER) INST.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.PacketErrorRateInstantaneous)]
	public abstract class EvdoPERInstComposer : Composer
	{
		EvdoPERInst latestEvdoPERInst;

		protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
		{

			LatestEvdoPERInst = new EvdoPERInst(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoPERInst);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{

			// Calls made before any value exists, or repeated after closing, send nothing.
			if (LatestEvdoPERInst != null && LatestEvdoPERInst.InContext)
			{
				LatestEvdoPERInst = new EvdoPERInst(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoPERInst);
			}
			
		}

		protected EvdoPERInst LatestEvdoPERInst
		{
			get
			{
				return latestEvdoPERInst;
			}
			private set
			{
				latestEvdoPERInst = value;
			}
		}
	}
}
