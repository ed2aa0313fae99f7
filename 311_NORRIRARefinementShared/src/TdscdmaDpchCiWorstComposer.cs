/*
 * Emits the lowest valid TD-SCDMA DPCH C/I among the timeslots of each in-context IE, within -30
 * to 60, and emits an out-of-context value on equipment disconnect.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Defines the dependencies for a <see cref="TdscdmaDpchCiWorstComposer"/>.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchCi)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDpchCiWorstComposer : NORRIRA.InformationElement.TdscdmaDpchCiWorstComposer
	{
        // Lower bound for worst C/I
        private const int iDpchCiMinRange = -30;

		/// <summary>
		/// Gets the base composer task.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<TdscdmaTimeslotDpchCi>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchCi), this.OnTdscdmaTimeslotDpchCi));
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

		private void OnTdscdmaTimeslotDpchCi(TdscdmaTimeslotDpchCi ie)
        {
            if (ie.InContext)
            {
				// Starts at the 60 upper limit and acts as the ceiling: a reading above the
				// current worst is skipped, so the loop ends on the minimum in range.
				int iWorstCI = 60;

				bool bFoundValidCi = false;
				for (int i = 0; ie.Value.Count > i; ++i)
				{
					if (!ie.IsValid(i, ie.DefaultUnit))
					{
						continue;
					}

					// Example: readings 10, 70, -5, 0 take 10, skip 70, take -5 and skip 0, giving
					// -5; readings below -30 are dropped.
					if (ie.ToInt32(i, ie.DefaultUnit) == null ||
						ie.ToInt32(i, ie.DefaultUnit) > iWorstCI ||
						ie.ToInt32(i, ie.DefaultUnit) < iDpchCiMinRange)
					{
						continue;
					}

					iWorstCI = (int)ie.ToInt32(i, ie.DefaultUnit);
					bFoundValidCi = true;
				}

				// An IE with no usable reading emits nothing rather than the starting 60, and an
				// out-of-context IE also emits nothing.
				if (bFoundValidCi)
                {
					this.Create(ie.UtcTime, iWorstCI);
				}
			}
		}
	}
}
