/*
 * Emits the highest valid TD-SCDMA DPCH C/I among the timeslots of each in-context IE, within -30
 * to 60, and emits an out-of-context value on equipment disconnect.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Defines the dependencies for a <see cref="TdscdmaDpchCiBestComposer"/>.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchCi)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDpchCiBestComposer : NORRIRA.InformationElement.TdscdmaDpchCiBestComposer
	{
        // Upper bound for best C/I
        private const int intDpchCiMin = 60;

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
				// The running best doubles as the lower bound: a reading below the current best is
				// skipped, so the loop ends on the maximum in range.
				int iBestCI = -30;
				
				bool foundValid = false;

				for (int i = 0; ie.Value.Count > i; ++i)
				{
					if (!ie.IsValid(i, ie.DefaultUnit))
                    {
                        continue;
                    }

					// Example: readings 5, -40, 20, 10 keep 5, skip -40, take 20 and skip 10,
					// giving 20; a reading equal to the current best is accepted.
					if (ie.ToInt32(i, ie.DefaultUnit) == null ||
						ie.ToInt32(i, ie.DefaultUnit) < iBestCI ||
						ie.ToInt32(i, ie.DefaultUnit) > intDpchCiMin)
                    {
                       continue;
                    }

					iBestCI = (int)ie.ToInt32(i, ie.DefaultUnit);
					foundValid = true;
				}

				// Without this flag, an IE with no usable reading would emit the starting -30.
				if (foundValid)
				{
					this.Create(ie.UtcTime, iBestCI);
				}
            }
        }
    }
}
