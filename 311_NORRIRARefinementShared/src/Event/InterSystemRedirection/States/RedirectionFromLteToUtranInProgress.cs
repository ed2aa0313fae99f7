/*
 * In-progress state after an LTE release redirects to UTRA. TargetTechnology, set by
 * NoRedirection, selects the FDD events when it is Umts and the TDD events when it is LteTdd. Any
 * other value raises nothing. The state reports an attempt on entry, and success when a decodable
 * RRC connection setup complete arrives. It reports failure when the device is back on EUTran
 * after HasLeftEutran was set.
 */
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection.States
{
    class RedirectionFromLteToUtranInProgress : RedirectionStateDefault
    {
        internal static IRedirectionState Instance => OneAndOnlyInstance;

        #region Static Fields
        private static readonly IRedirectionState OneAndOnlyInstance;
        #endregion

        #region Private Constructors
        private RedirectionFromLteToUtranInProgress()
        {
        }

        static RedirectionFromLteToUtranInProgress()
        {
            OneAndOnlyInstance = new RedirectionFromLteToUtranInProgress();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Raises exactly one attempt event for Umts or LteTdd, and none for any other
        /// TargetTechnology.
        /// </summary>
        public override void EnteringState(RedirectionEventContext context, IIdentifiable input)
        {
            if (context.TargetTechnology == IdentityRepository.RadioTechnology.Umts)
            {
                context.EventSink.GenerateRedirectionFromLteToUtranFddAttempt();
            }
            else if (context.TargetTechnology == IdentityRepository.RadioTechnology.LteTdd)
            {
                context.EventSink.GenerateRedirectionFromLteToUtranTddAttempt();
            }
        }

        public override void OnRadioTechnologyChange(RedirectionEventContext context, RadioTechnology input)
        {
            if (input.InContext)
            {
                if (input.Value == IdentityRepository.RadioTechnology.EUTran)
                {
                    // HasLeftEutran is set only by earlier non-EUTran readings in the base class.
                    // An EUTran reading seen before any departure therefore raises no failure.
                    if (context.HasLeftEutran)
                    {
                        if (context.TargetTechnology == IdentityRepository.RadioTechnology.LteTdd)
                        {
                            context.EventSink.GenerateRedirectionFromLteToUtranTddFailure();
                        }
                        else if (context.TargetTechnology == IdentityRepository.RadioTechnology.Umts)
                        {
                            context.EventSink.GenerateRedirectionFromLteToUtranFddFailure();
                        }
                    }
                }
            }
            // Runs after the failure check, for every input, so the latest valid technology is
            // stored whatever the outcome.
            base.OnRadioTechnologyChange(context, input);
        }

        public override void OnRrcConnectionSetupComplete(RedirectionEventContext context, RrcConnectionSetupComplete input)
        {
            // Undecodable messages are ignored. This method raises the success event but makes no
            // state change.
            if (input.TryDecodeMessage())
            {
                if (context.TargetTechnology == IdentityRepository.RadioTechnology.LteTdd)
                {
                    context.EventSink.GenerateRedirectionFromLteToUtranTddSuccess();
                }
                else if (context.TargetTechnology == IdentityRepository.RadioTechnology.Umts)
                {
                    context.EventSink.GenerateRedirectionFromLteToUtranFddSuccess();
                }
            }
        }
        #endregion
    }
}
