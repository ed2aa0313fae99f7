/*
 * Turns each decoded Qualcomm active set info message into a collection of fundamental channel
 * code channels, one entry per active set element, and passes it to the shared base composer
 * through CreateIfChanged. Activation offers the base composer's own task alongside a receiver for
 * that message, and OnCreateDefault returns a fresh instance of this Qualcomm variant.
 */
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    /// <summary>
    /// The class <see cref="CdmaActiveSetFchCodeChannelComposer"/>
    /// composes a Qualcomm version of the Active Set containing
    /// Fundamental Channel Code Channel data.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommActiveSetInfo)]
    public class CdmaActiveSetFchCodeChannelComposer : Refinement.Shared.CdmaActiveSetFchCodeChannelComposer
    {
        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                BaseComposerTask,

                ComposerTaskBuilder.Receive<QualcommActiveSetInfo>(
                    msg => msg.IsMessage(MessageIdentity.QualcommActiveSetInfo),
                    OnQualcommActiveSetInfo));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetFchCodeChannelComposer();
        }

        private void OnQualcommActiveSetInfo(QualcommActiveSetInfo msg)
        {
            // A message that fails to decode is dropped without producing output.
            if (msg.TryDecodeMessage())
            {
                var fchCodeChannel = new Collection<short>();

                foreach (var activeSetElement in msg.ActiveSet)
                {
                    // An element with an enabled FCH contributes its code channel only when the
                    // value is 128 or lower; a larger value is skipped, so the collection can end
                    // up shorter than the active set.
                    if (activeSetElement.FCH.OptionalENABLED != null)
                    {
                        if (activeSetElement.FCH.OptionalENABLED.CODE_CHAN <= 128)
                        {
                            fchCodeChannel.Add((short)activeSetElement.FCH.OptionalENABLED.CODE_CHAN);
                        }
                        continue;
                    }

                    // An element without an enabled FCH gets the value 255 instead, so it still
                    // takes a place in the list.
                    fchCodeChannel.Add(255);
                }

                // An empty active set, or one whose entries were all skipped, emits nothing.
                if (fchCodeChannel.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, fchCodeChannel);
                }
            }
        }
    }
}
