/*
 * Derives downlink and uplink coding schemes for the QuavilorGalaxyS8 producer from two decoded
 * message types. OnActivate sends QuavilorEdgeRlcInfo messages to the downlink handler and
 * QuavilorEdgePowerControlInfo messages to the uplink handler. Each handler decodes its message
 * and builds a CodingScheme from it. It then passes either that scheme or an out-of-context marker
 * to the shared base class. Unlike its sibling composers, this one adds no BaseComposerTask to its
 * task list.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// The attributes declare the producer identity and both message identities that OnActivate
    /// listens for.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorEdgePowerControlInfo)]
    [ComposerProducerIdentity(ProducerIdentity.QuavilorGalaxyS8)]
    [ComposerDependency(MessageIdentity.QuavilorEdgeRlcInfo)]
    public class CodingSchemeComposer : NORRIRA.Refinement.Shared.CodingSchemeComposer
    {
        public CodingSchemeComposer()
            : base()
        { }

        protected override IComposerTask OnActivate()
        {
            // Only the two Receive tasks are combined with Choice, and each filter checks the
            // message identity before its handler runs.
            return new IComposerTask[]{
                ComposerTaskBuilder.Receive<QuavilorEdgeRlcInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeRlcInfo),
                    OnQuavilorEdgeRlcInfoMessage),
                ComposerTaskBuilder.Receive<QuavilorEdgePowerControlInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgePowerControlInfo),
                    OnQuavilorEdgePowerControlInfoMessage)
            }.Choice();
        }

        protected override IComposer OnCreateDefault()
        {
            return new CodingSchemeComposer();
        }
   
        /// <summary>
        /// Handles the downlink direction; a message that fails TryDecodeMessage is ignored, so
        /// nothing is reported for it.
        /// </summary>
        private void OnQuavilorEdgeRlcInfoMessage(QuavilorEdgeRlcInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                CodingScheme codingScheme = CreateCodingScheme(msg);

                if (codingScheme != null)
                {
                    base.CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, codingScheme);
                }
                else
                {
                    // Reached when neither the MCS field nor the CS field holds a usable value.
                    base.CreateCodingSchemeDownlinkOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Prefers RxMcs over RxCs, reading the CS field only when RxMcs is Invalid or
        /// NotApplicable. The second CodingScheme argument is true only when the scheme comes from
        /// the MCS field. Returns null when both fields are Invalid or NotApplicable.
        /// </summary>
        private static CodingScheme CreateCodingScheme(QuavilorEdgeRlcInfoMessage msg)
        {
            CodingScheme codingScheme = null;

            if ((msg.RxMcs != RxMcs.Invalid) && (msg.RxMcs != RxMcs.NotApplicable))
            {
                codingScheme = new CodingScheme((byte)msg.RxMcs, true);
            }
            else if ((msg.RxCs != RxCs.Invalid) && (msg.RxCs != RxCs.NotApplicable))
            {
                codingScheme = new CodingScheme((byte)msg.RxCs, false);
            }
            return codingScheme;
        }

        /// <summary>
        /// Uplink counterpart of the downlink handler, fed from the Tx fields of the power control
        /// message.
        /// </summary>
        private void OnQuavilorEdgePowerControlInfoMessage(QuavilorEdgePowerControlInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                CodingScheme codingScheme = CreateCodingScheme(msg);

                if (codingScheme != null)
                {
                    base.CreateCodingSchemeUplinkIfChanged(msg.UtcTime, codingScheme);
                }
                else
                {
                    base.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Applies the same rule as the RlcInfo overload to TxMcs and TxCs; the compiler picks the
        /// overload by message type.
        /// </summary>
        private static CodingScheme CreateCodingScheme(QuavilorEdgePowerControlInfoMessage msg)
        {
            CodingScheme codingScheme = null;

            if ((msg.TxMcs != TxMcs.Invalid) && (msg.TxMcs != TxMcs.NotApplicable))
            {
                codingScheme = new CodingScheme((byte)msg.TxMcs, true);
            }
            else if ((msg.TxCs != TxCs.Invalid) && (msg.TxCs != TxCs.NotApplicable))
            {
                codingScheme = new CodingScheme((byte)msg.TxCs, false);
            }
           return codingScheme;
        }
    }
}
