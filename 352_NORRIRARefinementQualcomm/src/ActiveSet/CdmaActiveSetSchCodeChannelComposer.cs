/*
 * Turns each decoded Qualcomm active set info message into a list of supplemental channel code
 * channels and passes it to the inherited CreateIfChanged. OnActivate joins this message's
 * receiver with the base class's task through Choice, and OnCreateDefault returns a new instance
 * of this type.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)27027)]
    public class CdmaActiveSetSchCodeChannelComposer : global::NORRIRA.Refinement.Shared.CdmaActiveSetSchCodeChannelComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<QualcommActiveSetInfo>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)27027u), new ComposerHandler<QualcommActiveSetInfo>(OnQualcommActiveSetInfo)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetSchCodeChannelComposer();
        }

        private void OnQualcommActiveSetInfo(QualcommActiveSetInfo msg)
        {
            // A message that fails to decode is ignored and produces no output.
            if (!((DecodedMessage)msg).TryDecodeMessage())
            {
                return;
            }
            Collection<short> codeChannels = new Collection<short>();
            foreach (QualcommActiveSetInfo.ActiveSetElement element in msg.ActiveSet)
            {
                if (element.SCH.OptionalENABLED != null)
                {
                    // An enabled SCH with a code channel above 128 adds nothing, so the list can
                    // be shorter than the active set: channels 5 and 200 plus one element without
                    // an enabled SCH give [5, 255].
                    if (element.SCH.OptionalENABLED.CODE_CHAN <= 128)
                    {
                        codeChannels.Add((short)element.SCH.OptionalENABLED.CODE_CHAN);
                    }
                }
                else
                {
                    codeChannels.Add((short)255);
                }
            }
            // An empty active set, or one where every element was skipped, emits nothing.
            if (codeChannels.Count > 0)
            {
                CreateIfChanged(((global::NORRIRA.DataModel.Message)msg).UtcTime, (IEnumerable<short>)codeChannels);
            }
        }
    }
}
