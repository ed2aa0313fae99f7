/*
 * Base for the redirection states. Every message handler here does nothing, so each state
 * overrides only the messages it reacts to. The one shared behaviour is radio technology tracking,
 * which keeps LatestValidRadioTechnology current and sets HasLeftEutran for the in-progress states
 * to read.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility.Event;

namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection.States
{
    internal abstract class RedirectionStateDefault : IRedirectionState
    {
        // Written (IBaseState stood unimplemented here): the redirection states start no timer, so an expiry has
        // nothing to do.
        public void OnTimerExpiry(BaseEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
        }

        /// <summary>
        /// Hooks around a state change. Both do nothing unless a state overrides them, as the
        /// in-progress states do to raise attempt events.
        /// </summary>
        public virtual void EnteringState(RedirectionEventContext context, IIdentifiable input)
        {
        }

        public virtual void LeavingState(RedirectionEventContext context, IIdentifiable input)
        {
        }

        /// <summary>
        /// Inputs that are not InContext are ignored entirely.
        /// </summary>
        public virtual void OnRadioTechnologyChange(RedirectionEventContext context, RadioTechnology input)
        {
            if (input.InContext)
            {
                // Worked example: after EUTran, a Gsm reading sets HasLeftEutran. After NoService,
                // the same Gsm reading does not set it, though Gsm is still stored.
                if (context.LatestValidRadioTechnology != IdentityRepository.RadioTechnology.NoService)
                {
                    if (input.Value != IdentityRepository.RadioTechnology.EUTran)
                    {
                        context.HasLeftEutran = true;
                    }
                }
                // Every in-context value is stored, NoService included, so the next reading is
                // compared against it.
                context.LatestValidRadioTechnology = input.Value;
            }
        }
        /// <summary>
        /// NoRedirection overrides this handler. The in-progress states do not, so a further
        /// release seen while a redirect is in progress is ignored.
        /// </summary>
        public virtual void OnEpsRrcConnectionRelease(RedirectionEventContext context, EpsRrcConnectionRelease input)
        {
        }

        public virtual void OnRrcConnectionRelease(RedirectionEventContext context, RrcConnectionRelease input)
        {
        }

        public virtual void OnRrcConnectionSetupComplete(RedirectionEventContext context, RrcConnectionSetupComplete input)
        {
        }

        public virtual void OnGsmRrChannelRelease(RedirectionEventContext context, ChannelRelease input)
        {
        }


        //
        // TS 44.060 ss 13.5 (Actions in the MS)
        //
        public virtual void OnPacketDownlinkAssignment(RedirectionEventContext eventContext, PacketDownlinkAssignment input)
        {
        }

        //
        // TS 44.060 ss 13.5 (Actions in the MS)
        //
        public virtual void OnPacketUplinkAssignment(RedirectionEventContext eventContext, PacketUplinkAssignment input)
        {
        }
    }
}
