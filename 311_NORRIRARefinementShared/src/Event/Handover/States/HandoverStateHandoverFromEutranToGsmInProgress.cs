/*
 * Singleton state that is current while a handover from E-UTRAN to GSM is under way. The base
 * mobility-from-E-UTRA handler enters it after storing the target technology and a start timestamp
 * in the context. A decoded GSM handover command adds the target BCCH ARFCN and sets the SRVCC
 * flag. Handover complete then reports success with the elapsed duration, and an RRC
 * reestablishment request reports failure. Both paths clear the stored target and timestamp and
 * return to Idle. Other messages get the base state's handling.
 */
namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
   using NORRIRA.Business;
   using NORRIRA.Decoder.Messages.L3;
   using NORRIRA.Decoder.Messages.L3Eps;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Utility.Event.Handover;

   internal sealed class HandoverStateHandoverFromEutranToGsmInProgress : HandoverStateDefault
   {
      /// <summary>
      /// Single shared instance; the private constructor prevents others from being created.
      /// </summary>
      private static readonly HandoverStateHandoverFromEutranToGsmInProgress OneAndOnlyInstance = new HandoverStateHandoverFromEutranToGsmInProgress();

      internal static IHandoverState Instance
      {
         get
         {
            return OneAndOnlyInstance;
         }
      }

      private HandoverStateHandoverFromEutranToGsmInProgress()
      {
      }

      #region Internal implementation

      /// <summary>
      /// Returns null for any target other than GSM. The source is always reported as LTE FDD, and
      /// the SRVCC flag selects which variant of the handover information is built.
      /// </summary>
      private static IntersystemHandoverInformation CreateHandoverInformation(HandoverEventContext context, RadioTechnology targetTechnology, Duration duration)
      {
         IntersystemHandoverInformation retval = null;

         if (targetTechnology == RadioTechnology.Gsm)
         {
            if (context.SrvccHandoverInProgress)
            {
               retval = IntersystemHandoverInformation.CreateSrvccHandoverToGsm(RadioTechnology.LteFdd, duration, context.TargetBcchArfcn);
            }
            else
            {
               retval = IntersystemHandoverInformation.CreateHandoverToGsm(RadioTechnology.LteFdd, duration, context.TargetBcchArfcn);
            }
         }

         return retval;
      }

      /// <summary>
      /// The SRVCC flag and the stored target select one of four failure descriptions. Any other
      /// target, or none, yields null.
      /// </summary>
      private static IntersystemHandoverFailureInformation CreateIntersystemHandoverFailureInformation(HandoverEventContext context)
      {
         if (context.SrvccHandoverInProgress)
         {
            switch (context.HandoverFromEutranTarget)
            {
               case RadioTechnology.Gsm:
                  return IntersystemHandoverFailureInformation.CreateSrvccHandoverToGsmFailure(RadioTechnology.LteFdd);
               case RadioTechnology.Wcdma:
                  return IntersystemHandoverFailureInformation.CreateSrvccHandoverToWcdmaFailure(RadioTechnology.LteFdd);
            }
         }
         else
         {
            switch (context.HandoverFromEutranTarget)
            {
               case RadioTechnology.Gsm:
                  return IntersystemHandoverFailureInformation.CreateHandoverToGsmFailure(RadioTechnology.LteFdd);
               case RadioTechnology.Wcdma:
                  return IntersystemHandoverFailureInformation.CreateHandoverToWcdmaFailure(RadioTechnology.LteFdd);
            }
         }

         return null;
      }
      #endregion Internal implementation

      #region Inherited implementation

      /// <summary>
      /// A failure is reported only if a target was stored. Target and timestamp are cleared before
      /// returning to Idle, so a later attempt starts fresh.
      /// </summary>
      public override void OnEpsRrcConnectionReestablishmentRequest(HandoverEventContext context, EpsRrcConnectionReestablishmentRequest msg)
      {
         if (context.HandoverFromEutranTarget != null)
         {
            IntersystemHandoverFailureInformation failure = CreateIntersystemHandoverFailureInformation(context);
            context.EventSink.GenerateHandoverFromEutranFailure(failure);
         }

         context.HandoverFromEutranTimestamp = null;
         context.HandoverFromEutranTarget = null;
         context.SetCurrentState(HandoverStateIdle.Instance, msg);
      }

      /// <summary>
      /// Replaces the base handling entirely: no serving-cell update and no state change. Input
      /// that is not a HandoverCommand, or fails to decode, leaves the context unchanged.
      /// </summary>
      public override void OnGsmHandoverCommand(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         HandoverCommand cmd = input as HandoverCommand;

         if (cmd != null && cmd.TryDecodeMessage())
         {
            context.TargetBcchArfcn = cmd.GetTargetBcchArfcn();
            context.HandoverFromEutranTarget = RadioTechnology.Gsm;
            context.SrvccHandoverInProgress = true;
         }
      }

      /// <summary>
      /// Completion is ignored while no target is stored, and the state then stays put.
      /// </summary>
      public override void OnGsmHandoverComplete(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (context.HandoverFromEutranTarget != null)
         {
            RadioTechnology targetTechnology = context.HandoverFromEutranTarget.Value;
            // Duration runs from the stored mobility command time to this message. For example, a
            // command followed by completion 0.35 s later gives 0.35 s. Without a stored timestamp
            // the duration is invalid.
            Duration duration = context.HandoverFromEutranTimestamp != null ?
               new Duration(input.UtcTime - context.HandoverFromEutranTimestamp) : Duration.InvalidValue;

            IntersystemHandoverInformation info = CreateHandoverInformation(context, targetTechnology, duration);

            // For a non-GSM target the information passed here is null.
            context.EventSink.GenerateHandoverFromEutran(info);

            context.HandoverFromEutranTimestamp = null;
            context.HandoverFromEutranTarget = null;
            context.SetCurrentState(HandoverStateIdle.Instance, input);
         }
      }

      #endregion Inherited implementation
   }
}
