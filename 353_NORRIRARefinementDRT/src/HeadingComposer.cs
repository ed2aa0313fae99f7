/*
 * Turns decoded DRT GPS information messages into heading values, alongside the shared heading
 * task inherited from the base composer. A GPS message that decodes and carries the lock field
 * yields a heading in decimal degrees at the message's UTC time. Without the lock field, an
 * out-of-context heading is emitted instead. Messages that fail to decode produce nothing.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.DRT.Internal;
using IDE = NORRIRA.IdentityRepository;
using CC = NORRIRA.Business;

namespace NORRIRA.Refinement.DRT
{
    /// <summary>
    /// Heading Composer for the DRT processing
    /// </summary>
    [ComposerProducerIdentity(IDE.ProducerIdentity.DrtDefaultProducerIdentity)]
    [ComposerDependency(IDE.MessageIdentity.DrtGpsInformation)]
    public class HeadingComposer : Refinement.Shared.HeadingComposer
    {
        /// <summary>
        /// Makes the composer active.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Either branch may handle a message: the base class's shared task or the DRT GPS
            // handler.
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<DrtGpsInformation>(
                    msg => msg.IsMessage(IDE.MessageIdentity.DrtGpsInformation),
                    OnDrtGpsInformation));
        }

        /// <summary>
        /// Creates a new composer based on the current.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HeadingComposer();
        }

        void OnDrtGpsInformation(DrtGpsInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The lock field's presence, not its value, decides between a real heading and an
                // out-of-context one.
                if (msg.OptionalLocked != null)
                {
                    CreateIfChanged(msg.UtcTime, new CC.Positioning.Heading(msg.HeadingDegrees.RealValue,
                        Unit.DecimalDegree));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
