/*
 * Gives derived RLC block error rate composers a base task that reacts to GMM attach requests.
 * When such a request decodes successfully, both the downlink and uplink error rates are marked
 * out of context at the message's time. A request that fails to decode changes nothing.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(MessageIdentity.GmmAttachRequest)]
    public abstract class RlcBlockErrorRateComposer : NORRIRA.InformationElement.RlcBlockErrorRateComposer
    {
        protected RlcBlockErrorRateComposer()
        {
        }

        /// <summary>
        /// Virtual, so a derived composer can combine this choice with its own receive branches or
        /// replace it.
        /// </summary>
        protected virtual NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                    NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<GmmAttachRequest>(
                        delegate(IIdentifiable msg)
                        {
                            return msg.IsMessage(MessageIdentity.GmmAttachRequest);
                        },
                        delegate(GmmAttachRequest msg)
                        {
                            OnGmmAttachRequestMessage(msg);
                        }
                    )
                );
            }
        }

        private void OnGmmAttachRequestMessage(GmmAttachRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateRlcBlockErrorRateDownlinkOutOfContext(msg.UtcTime);
                CreateRlcBlockErrorRateUplinkOutOfContext(msg.UtcTime);
            }
        }
    }
}
