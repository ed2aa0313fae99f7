/*
 * Invalidates the handover first-uplink-grant-time element by marking it out of context at the
 * triggering input's UTC time. An RRC connection reconfiguration does this only when it decodes
 * and its R8 part carries mobility control info. Any EpsRrcState element does it unconditionally.
 * The base class consumes no other input, and SharedComposerTask is left for derived classes to
 * use.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    public abstract class EpsMacDownlinkHandoverFirstUplinkGrantTimeComposer : NORRIRA.InformationElement.EpsMacDownlinkHandoverFirstUplinkGrantTimeComposer
    {
        /// <summary>
        /// Builds a choice of two receivers, so whichever input arrives next picks its handler.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                        ie => ie.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                        OnEpsRrcConnectionReconfiguration),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState));
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            // A reconfiguration that fails to decode, has no R8 part or lacks mobility control
            // info is dropped, so the element stays as it was.
            if (msg.TryDecodeMessage())
            {
                var r8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
                if (r8 != null && r8.OptionalmobilityControlInfo != null)
                {
                    // This message sets off a higher layer handover procedure.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Any RRC state element ends the element's context, whatever state value it holds.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
