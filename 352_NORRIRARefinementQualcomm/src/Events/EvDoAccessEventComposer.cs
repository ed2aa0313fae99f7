/*
 * Converts each decodable 1x/EVDO access attempt message into either an access-success event,
 * which carries the return state and pilot PN, or an access-failure event. The outcome is chosen
 * from the message's Result field, and every event is stamped with the message's UTC time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.Refinement.Qualcomm.Events
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAccessAttempt)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm1xEvdoInformation)]
    public class EvDoAccessEventComposer : global::NORRIRA.InformationElement.EvDoAccessEventComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<Qualcomm1xEvdoAccessAttempt>(
				IsFromQualcommProducer,
				OnQualcomm1XEvdoAccessAttemptMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvDoAccessEventComposer();
        }

        void OnQualcomm1XEvdoAccessAttemptMessage(Qualcomm1xEvdoAccessAttempt msg)
        {
			// Undecodable messages produce no event.
			if (!msg.TryDecodeMessage())
				return;

			// Result 1 maps to an Idle success and 2 to a Traffic success, and both read the PN
			// from OptionalSUCCESS. Every other value, 0 included, is cast straight to the failure
			// enum, so the reported failure is the member with that numeric value.
			if(msg.Result == 1)
				CreateEvDoAccessSuccess(msg.UtcTime, new EvdoAccessInformation(EvdoAccessMessageReturnType.Idle, msg.OptionalSUCCESS.PN));
			else if (msg.Result == 2)
				CreateEvDoAccessSuccess(msg.UtcTime, new EvdoAccessInformation(EvdoAccessMessageReturnType.Traffic, msg.OptionalSUCCESS.PN));
			else
				CreateEvDoAccessFailure(msg.UtcTime, (EvDoAccessFailureInformation)(int) msg.Result);
        }

        static bool IsFromQualcommProducer(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAccessAttempt);
        }
    }
}
