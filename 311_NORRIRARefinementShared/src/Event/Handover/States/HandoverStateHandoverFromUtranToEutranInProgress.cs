namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Utility.Event.Handover;

	/// <summary>
	/// Represents the state when an EUTRAN handover for intersystem is in progress
	/// </summary>
	internal sealed class HandoverStateHandoverFromUtranToEutranInProgress : HandoverStateDefault
	{
		private static readonly HandoverStateHandoverFromUtranToEutranInProgress OneAndOnlyInstance = new HandoverStateHandoverFromUtranToEutranInProgress();

		/// <summary>
		/// Prevents an instance of HandoverStateHandoverFromUtranToEutranInProgress being created externally.
		/// </summary>
		private HandoverStateHandoverFromUtranToEutranInProgress()
		{
		}

		/// <summary>
		/// One and only instance of this state.
		/// </summary>
		/// <value>The instance.</value>
		internal static IHandoverState Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Called when a Handover From UTRAN Failure message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnHandoverFromUtranFailure(HandoverEventContext context, IIdentifiable input)
		{
			if (context.HandoverToEutranSource != null)
			{
				IntersystemHandoverFailureInformation handoverFailureInformation = CreateIntersystemHandoverFailureInformation(context);

				context.EventSink.GenerateHandoverToEutranFailure(handoverFailureInformation);
				context.HandoverToEutranSource = null;
				context.HandoverToEutranTimestamp = null;
				context.SetCurrentState(HandoverStateIdle.Instance, input, true);
			}
		}

		/// <summary>
		/// Called when an RRC Connection Reconfiguration Complete message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnEpsRrcConnectionReconfigurationComplete(HandoverEventContext context, IIdentifiable input)
		{
			if (context.HandoverToEutranSource != null)
			{
				NORRIRA.IdentityRepository.RadioTechnology source = context.HandoverToEutranSource.Value;
				
				NORRIRA.Business.Earfcn downlinkEarfcn =
				        InformationElement.IsNotNullAndInContext(context.CurrentEpsServingCellDownlinkEarfcn)
				        ? context.CurrentEpsServingCellDownlinkEarfcn.GetEarfcn()
				        : NORRIRA.Business.Earfcn.InvalidValue;

				NORRIRA.Business.Duration duration = context.HandoverToEutranTimestamp != null
						 ? new NORRIRA.Business.Duration(input.UtcTime - context.HandoverToEutranTimestamp)
						 : NORRIRA.Business.Duration.InvalidValue;

				int? cellIdentity =
				        InformationElement.IsNotNullAndInContext(context.CurrentEpsServingCellIdentity)
				        ? context.CurrentEpsServingCellIdentity.PrimaryCellIdentity
				        : (int?)null;
				
				
				
                IntersystemHandoverInformation handoverInformation = IntersystemHandoverInformation.CreateHandoverToEutran(
					   source,
					   duration,
					   downlinkEarfcn,
					   cellIdentity);

				context.EventSink.GenerateHandoverToEutran(handoverInformation);
                context.HandoverToEutranSource = null;
				context.HandoverToEutranTimestamp = null;
				context.SetCurrentState(HandoverStateIdle.Instance, input, true);
			}
		}

		/// <summary>
		/// Creates the intersystem handover failure information.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns>The intersystem handover failure information.</returns>
		private static IntersystemHandoverFailureInformation CreateIntersystemHandoverFailureInformation(HandoverEventContext context)
		{
			return IntersystemHandoverFailureInformation.CreateHandoverToEutranFailure(context.HandoverToEutranSource.GetValueOrDefault());
		}
	}
}
