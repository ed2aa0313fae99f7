/*
 * In-progress state after an LTE release redirects to GERAN. On entry it reports an attempt. A
 * decodable packet downlink or uplink assignment reports success. An E-UTRAN reading after the
 * device has left E-UTRAN reports failure. The departure flag comes from the base class's radio
 * technology handling, which this class calls after its own check.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection.States
{
    class RedirectionFromLteToGeranInProgress : RedirectionStateDefault
    {
        internal static IRedirectionState Instance => OneAndOnlyInstance;

        #region Static Fields
        private static readonly IRedirectionState OneAndOnlyInstance;
        #endregion

        #region Private Constructors
        private RedirectionFromLteToGeranInProgress()
        {
        }

        static RedirectionFromLteToGeranInProgress()
        {
            OneAndOnlyInstance = new RedirectionFromLteToGeranInProgress();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads nothing from the context, so the attempt event does not depend on the channel list
        /// NoRedirection stored.
        /// </summary>
        public override void EnteringState(RedirectionEventContext context, IIdentifiable input)
        {
            context.EventSink.GenerateRedirectionFromLteToGeranAttempt();
        }

        public override void OnRadioTechnologyChange(RedirectionEventContext context, RadioTechnology input)
        {
            // A return to EUTran counts as a failure only once an earlier non-EUTran reading has
            // set HasLeftEutran. An EUTran reading before any departure raises nothing.
            if (input.InContext && input.Value == IdentityRepository.RadioTechnology.EUTran)
            {
                if (context.HasLeftEutran)
                {
                    context.EventSink.GenerateRedirectionFromLteToGeranFailure();
                }
            }
            // The base call still runs, so LatestValidRadioTechnology and HasLeftEutran keep
            // tracking every input.
            base.OnRadioTechnologyChange(context, input);
        }

        //
        // TS 44.060 ss 13.5 [PDUs sent from the target MS]
        //
        public override void OnPacketDownlinkAssignment(RedirectionEventContext context, PacketDownlinkAssignment input)
        {
            // Either assignment direction counts as success. A message that fails to decode is
            // ignored, and the method itself makes no state change.
            if (input.TryDecodeMessage())
            {
                context.EventSink.GenerateRedirectionFromLteToGeranSuccess();
            }
        }

        //
        // TS 44.060 ss 13.5 [PDUs sent from the target MS]
        //
        public override void OnPacketUplinkAssignment(RedirectionEventContext context, PacketUplinkAssignment input)
        {
            if (input.TryDecodeMessage())
            {
                context.EventSink.GenerateRedirectionFromLteToGeranSuccess();
            }
        }
        #endregion
    }
}
