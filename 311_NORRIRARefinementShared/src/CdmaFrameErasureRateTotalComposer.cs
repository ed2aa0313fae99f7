using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Base for the total frame erasure rate composers. Derived composers get the shared task
	/// through BaseComposerTask.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	public abstract class CdmaFrameErasureRateTotalComposer : NORRIRA.InformationElement.CdmaFrameErasureRateTotalComposer
	{
		/// <summary>
		/// Each read builds a new Choice task. None of the three handlers creates a value; they
		/// only end the result.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				///
				/// CdmaFrameErasureRateTotal depends on a state, and a start/stop events.
				/// 
				/// Radio Technology/CDMA should be active (cdma diag call without a error).
				/// Call has ended (CdmaPhoneState idle) or abnormal release (e.g. service option rejected).
				///
				/// Specification 07340_Cdma1x_NetSim_FD_R2_CN_SN.
				/// The Total Frame Error Rate is calculated and reported in the log for
				/// each complete CDMA call. Call establishment and release are included
				/// in this statistic. Call establishment begins when the phone goes off
				/// hook using the MS (phone) keypad. Call release is the transition to the
				/// idle state. Disconnect is not considered to be a call release. Forced
				/// Disconnect is not considered to be a call release. Consequently, Total
				/// Frame Error Rate statistics shall not be created when Disconnect (Alisim
				/// Offline + Remote Event Service Disable) or Forced Disconnect (Alisim
				/// Offline + Forced Disconnect) occurs. Total Frame Error Rate shall be
				/// turned off when Radio Technology is Cdma and CDMA Phone State is Call
				/// Error, which indicates an abnormal call release. Other error
				/// conditions shall also turn off Total Frame Error Rate statistics.
				///
				/// Dependency for radio technology.
				///
				/// Radio Technology .3.3.4.31 Table 3-64
				/// Radio Technology IE means current operating mode, CDMA, HDR. Parameter ID 98305.
				/// Value 512 correlates to CDMA.
				///
				return ComposerTaskBuilder.Choice(
					// Dependency for out-of-context.
					ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						this.OnRadioTechnologyChange),
					// Dependency for out-of-context.
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)
						, this.OnEquipmentDisconnect),
					// Dependency for in-context.
					ComposerTaskBuilder.Receive<CdmaPhoneState>(
						ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
						this.OnCdmaPhoneState)
					);
			}
		}


		private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
		{
			// Radio technology reports that are null or not in context are ignored.
			if (((Domain.Refinement.InformationElement)ie).IsNotNullAndInContext())
			{
				if (ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Cdma)
				{
					CreateOutOfContext(ie.UtcTime);
				}
			}
		}

		/// <summary>
		/// Unlike the radio technology and phone state handlers, this ends the result with no
		/// in-context or validity check.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// Results when disconnected are not in-context.
			CreateOutOfContext(ie.UtcTime);
		}

		private void OnCdmaPhoneState(CdmaPhoneState ie)
		{
			///
			/// Call is considered an abnormal release (if not disconnect/forced
			/// disconnect). When the call is released the state transitions to
			/// PhoneStateIdle.
			///
			if (((Domain.Refinement.InformationElement)ie).IsNotNullAndInContext())
			{
				// Idle, Released and Traffic all end the result. Any other phone state leaves it
				// unchanged.
				switch (ie.Value)
				{
				case CdmaPhoneStateValue.Idle:
					{
						CreateOutOfContext(ie.UtcTime);
					}
					break;
				case CdmaPhoneStateValue.Released:
					{
						CreateOutOfContext(ie.UtcTime);
					}
					break;
				case CdmaPhoneStateValue.Traffic:
					{
						this.CreateOutOfContext(ie.UtcTime);
					}
					break;
				}
			}
		}
	}
}
