/*
 * Emits the lowest valid RSCP, in dBm, among the timeslots of each TD-SCDMA DPCH RSCP IE. It emits
 * an out-of-context value both on equipment disconnect and for an IE that is not in context.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Defines the dependencies for a <see cref="TdscdmaDpchRscpWorstComposer"/>.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.TdscdmaTimeslotDpchRscp)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class TdscdmaDpchRscpWorstComposer : NORRIRA.InformationElement.TdscdmaDpchRscpWorstComposer
	{
		/// <summary>
		/// Gets the base composer task.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<TdscdmaTimeslotDpchRscp>(ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaTimeslotDpchRscp), this.OnTdscdmaTimeslotDpchRscp));
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			this.CreateOutOfContext(ie.UtcTime);
		}

		private void OnTdscdmaTimeslotDpchRscp(TdscdmaTimeslotDpchRscp ie)
		{
			if (ie.InContext)
			{
				// Zero means no valid slot has been seen yet, so a slot reading exactly 0 dBm
				// never becomes the result.
				double lowestValidRscp = 0;
				for (int slotIndex = 0; ie.Value.Count > slotIndex; ++slotIndex)
                {
                    // Example: valid slots at -80, -95 and -70 dBm keep -80, replace it with -95,
                    // then skip -70, giving -95.
                    if (ie.Value[slotIndex].IsValid &&
                        (lowestValidRscp == 0 ||
                        ie.Value[slotIndex].ToDouble(Unit.dBm) < lowestValidRscp))
                    {
                        lowestValidRscp = ie.Value[slotIndex].ToDouble(Unit.dBm).Value;
                    }
				}

                // An IE with no valid slot emits nothing.
                if (lowestValidRscp != 0)
                {
                    // Use RSCP directly
                    var worstRscp = new ReceivedSignalCodePower(lowestValidRscp, Unit.dBm);
					this.Create(ie.UtcTime, worstRscp);
                }
            }
			else
			{
                // Unlike the C/I composers, this one reports an out-of-context IE rather than
                // ignoring it.
                this.CreateOutOfContext(ie.UtcTime);
			}
		}
	}
}
