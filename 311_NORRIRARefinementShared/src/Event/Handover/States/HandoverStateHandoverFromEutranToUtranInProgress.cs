namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Utility.Event.Handover;

	/// <summary>
	/// Represents the state when an EUTRAN handover for intersystem is in progress
	/// </summary>
	internal sealed class HandoverStateHandoverFromEutranToUtranInProgress : HandoverStateDefault
	{
		private static readonly HandoverStateHandoverFromEutranToUtranInProgress OneAndOnlyInstance = new HandoverStateHandoverFromEutranToUtranInProgress();

		/// <summary>
		/// Prevents an instance of HandoverStateHandoverFromEutranToUtranInProgress being created externally.
		/// </summary>
		private HandoverStateHandoverFromEutranToUtranInProgress()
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
		/// Called when an RRC Connection Reestablishment Request message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="msg">The message.</param>
		public override void OnEpsRrcConnectionReestablishmentRequest(
			HandoverEventContext context,
			EpsRrcConnectionReestablishmentRequest msg)
		{
			if (context.HandoverFromEutranTarget != null)
			{
				IntersystemHandoverFailureInformation handoverFailureInformation = CreateIntersystemHandoverFailureInformation(context);

				context.EventSink.GenerateHandoverFromEutranFailure(handoverFailureInformation);
				context.HandoverFromEutranTarget = null;
				context.HandoverFromEutranTimestamp = null;
				context.SetCurrentState(HandoverStateIdle.Instance, msg, true);
			}
		}

		/// <summary>
		/// Called when a Handover To UTRAN Command message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnHandoverToUtranCommand(HandoverEventContext context, IIdentifiable input)
		{
			HandoverToUtranCommand msg = input as HandoverToUtranCommand;

			if (msg != null && msg.TryDecodeMessage())
			{
				context.TargetServingUarfcn = msg.GetTargetDownlinkUarfcn();
				context.TargetServingScramblingCode = msg.GetTargetScramblingCode();
				context.TargetServingCellParameterId = msg.GetTargetCellParameterId();

				CN_DomainIdentity? coreNetworkDomain = msg.GetCoreNetworkDomain();
				if (coreNetworkDomain != null && coreNetworkDomain == CN_DomainIdentity.CSDomain)
				{
					context.SrvccHandoverInProgress = true;
				}
			}
		}

		/// <summary>
		/// Called when a Handover To UTRAN Complete message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnHandoverToUtranComplete(HandoverEventContext context, IIdentifiable input)
		{
			if (context.HandoverFromEutranTarget != null)
			{
				RadioTechnology target = context.HandoverFromEutranTarget.Value;

				NORRIRA.Business.Duration duration;
				if (context.HandoverFromEutranTimestamp != null)
				{
					duration = new NORRIRA.Business.Duration(input.UtcTime - context.HandoverFromEutranTimestamp);
				}
				else
				{
					duration = NORRIRA.Business.Duration.InvalidValue;
				}

				IntersystemHandoverInformation handoverInformation = CreateHandoverInformation(context, target, duration);

				context.EventSink.GenerateHandoverFromEutran(handoverInformation);
				context.HandoverFromEutranTarget = null;
				context.HandoverFromEutranTimestamp = null;
				context.SetCurrentState(HandoverStateIdle.Instance, input, true);
			}
		}

		/// <summary>
		/// Creates the Handover Information.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="targetTechnology">The target technology.</param>
		/// <param name="duration">The handover duration.</param>
		/// <returns>The Handover Information</returns>
		private static IntersystemHandoverInformation CreateHandoverInformation(
			HandoverEventContext context, 
			RadioTechnology targetTechnology, 
			NORRIRA.Business.Duration duration)
		{
			IntersystemHandoverInformation handoverInformation = null;

			if (targetTechnology == RadioTechnology.WCDMA)
			{
				if (context.SrvccHandoverInProgress)
				{
					handoverInformation = IntersystemHandoverInformation.CreateSrvccHandoverToWcdma(
						RadioTechnology.LTE,
						duration,
						context.TargetServingUarfcn,
						context.TargetServingScramblingCode);
				}
				else
				{
					handoverInformation = IntersystemHandoverInformation.CreateHandoverToWcdma(
						RadioTechnology.LTE,
						duration,
						context.TargetServingUarfcn,
						context.TargetServingScramblingCode);
				}
			}
			else if (targetTechnology == RadioTechnology.WCDMA || targetTechnology == RadioTechnology.GSM)
			{
				if (context.SrvccHandoverInProgress)
				{
					handoverInformation = IntersystemHandoverInformation.CreateHandoverToGsm(
						RadioTechnology.LTE,
						duration,
						NORRIRA.Business.GsmArfcn.InvalidValue);
				}
                // The Target Cell Identifier is not valid in GSM because it is already inside the Handover Command Message
                // See [TS 36.413]
                else
                {
					handoverInformation = IntersystemHandoverInformation.CreateHandoverToGsm(
						RadioTechnology.LTE,
						duration,
						NORRIRA.Business.GsmArfcn.InvalidValue);
				}
            }

			return handoverInformation;
		}

		/// <summary>
		/// Creates the intersystem handover failure information.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns>The intersystem handover failure information.</returns>
		private static IntersystemHandoverFailureInformation CreateIntersystemHandoverFailureInformation(HandoverEventContext context)
		{
			IntersystemHandoverFailureInformation handoverFailureInformation = null;

			if (context.SrvccHandoverInProgress)
			{
				RadioTechnology failure = context.HandoverFromEutranTarget.GetValueOrDefault();
				if (failure == RadioTechnology.WCDMA)
				{
					handoverFailureInformation = IntersystemHandoverFailureInformation.CreateSrvccHandoverToWcdmaFailure(RadioTechnology.LTE);
				}
			}
			else if (context.HandoverFromEutranTarget != null)
			{
				RadioTechnology failureTarget = context.HandoverFromEutranTarget.GetValueOrDefault();
				if (failureTarget == RadioTechnology.GSM)
				{
					handoverFailureInformation = IntersystemHandoverFailureInformation.CreateHandoverToGsmFailure(RadioTechnology.LTE);
				}
				else if (failureTarget == RadioTechnology.WCDMA)
				{
					handoverFailureInformation = IntersystemHandoverFailureInformation.CreateHandoverToWcdmaFailure(RadioTechnology.LTE);
				}
			}

			return handoverFailureInformation;
		}
	}
}
