/*
 * Converts each decoded reverse activity bits buffer into one usage fraction per 16-bit word of
 * RAB_Array and emits the whole list through Create.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)26989)]
    public class EvdoActiveSetReverseActivityBitUsageComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetReverseActivityBitUsageComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseActivityBitsBuffer>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26989u), new ComposerHandler<Qualcomm1xEvdoReverseActivityBitsBuffer>(OnQualcomm1XEvdoReverseActivityBitsBuffer)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoActiveSetReverseActivityBitUsageComposer();
        }

        private void OnQualcomm1XEvdoReverseActivityBitsBuffer(Qualcomm1xEvdoReverseActivityBitsBuffer msg)
        {
            // Messages that fail to decode are dropped without output.
            if (((DecodedMessage)msg).TryDecodeMessage())
            {
                List<PercentageValue> usages = new List<PercentageValue>();
                foreach (ushort rabWord in msg.RAB_Array)
                {
                    ushort bits = rabWord;
                    int setBitCount = 0;
                    // Counts set bits by testing the lowest bit and shifting right. The unsigned
                    // shift fills with zeros, so the loop ends after at most 16 steps.
                    while (bits != 0)
                    {
                        if ((bits & 1) == 1)
                        {
                            setBitCount++;
                        }
                        bits = (ushort)(bits >> 1);
                    }
                    // Dividing by the 16 bits of the word gives a fraction from 0 to 1: word
                    // 0x00F3 has 6 set bits, so 6 / 16 = 0.375.
                    float usage = (float)setBitCount / 16f;
                    usages.Add(new PercentageValue((double)usage, (Unit)4));
                }
                // An empty RAB_Array still calls Create, with an empty list.
                Create(((global::NORRIRA.DataModel.Message)msg).UtcTime, (IEnumerable<PercentageValue>)usages);
            }
        }
    }
}
