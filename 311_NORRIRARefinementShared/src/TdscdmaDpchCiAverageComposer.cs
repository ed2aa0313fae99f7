/*
 * Averages the TD-SCDMA DPCH C/I readings across the timeslots of one in-context IE and emits the
 * mean. An equipment disconnect emits an out-of-context value instead.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Defines the dependencies for a <see cref="TdscdmaDpchCiAverageComposer"/>.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchCi)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDpchCiAverageComposer : NORRIRA.InformationElement.TdscdmaDpchCiAverageComposer
    {
        /// <summary>
        /// Only readings from -30 to 60 inclusive, in the IE's default unit, enter the average;
        /// others are dropped, not clamped.
        /// </summary>
        private const int minRange = -30;
        private const int maxRange = 60;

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
            // An IE that is not in context produces no output at all, not an out-of-context value.
            if (ie.InContext)
            {
                int total = 0;
                int qty = 0;

				for (int i = 0; i < ie.Value.Count; i++)
                {
                    if (ie.IsValid(i, ie.DefaultUnit) && ie.ToInt32(i, ie.DefaultUnit) != null &&  ie.ToInt32(i, ie.DefaultUnit) >= minRange && ie.ToInt32(i, ie.DefaultUnit) <= maxRange)
                    {
                        total += (int)ie.ToInt32(i, ie.DefaultUnit);
                        ++qty;
                    }
                }

                if (qty > 0)
                {
                    // Integer division truncates toward zero. For readings 10, 15 and 70, the 70
                    // is out of range, so the total is 25 over 2 and 12 is emitted; with no usable
                    // reading nothing is emitted.
                    this.Create(ie.UtcTime, total / qty);
                }
            }
        }
    }
}
