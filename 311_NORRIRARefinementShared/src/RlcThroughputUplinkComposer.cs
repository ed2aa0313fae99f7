/*
 * Gives derived uplink RLC throughput composers a base task that reacts to two inputs. A GMM
 * attach request clears the composer's output at the message's time. A valid equipment disconnect
 * marks both the sent byte count and the uplink throughput as out of context. Derived classes can
 * override BaseComposerTask or OnGmmAttachRequest to change either reaction.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependencyAttribute(MessageIdentity.GmmAttachRequest)]
    public abstract class RlcThroughputUplinkComposer : NORRIRA.InformationElement.RlcThroughputUplinkComposer
    {
        protected RlcThroughputUplinkComposer()
        {
        }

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
                            OnGmmAttachRequest(msg);
                        }
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                        },
                        delegate(EquipmentDisconnect ie)
                        {
                            OnEquipmentDisconnect(ie);
                        }
                    )
                );
            }
        }

        /// <summary>
        /// Called from the attach branch of BaseComposerTask; overriding it changes the reset that
        /// an attach otherwise performs.
        /// </summary>
        protected virtual void OnGmmAttachRequest(GmmAttachRequest msg)
        {
            Clear(msg.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnect elements are ignored and leave the current values untouched; a
            // valid one stamps both outputs with the disconnect's own time.
            if (ie.IsValid())
            {
                CreateRlcBytesSentUplinkOutOfContext(ie.UtcTime);
                CreateRlcThroughputUplinkOutOfContext(ie.UtcTime);
            }
        }

    }
}
