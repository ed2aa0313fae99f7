/*
 * Produces, for each Datang radio parameter message with HS-SCCH samples, a list of how many
 * samples used each transport block size, ordered by ascending block size. The dictBlockSize field
 * remembers every block size seen across messages, and each message starts from a copy of it, so
 * sizes seen earlier appear in later lists with a count of 0. The emitted list holds counts only,
 * without the sizes themselves.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.InformationElement.ServingChannel;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangProducer_Current_Current)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    public class HsTransportBlockCountCurrComposer : Shared.HsTransportBlockCountCurrentComposer
    {
        /// <summary>
        /// Keys are the transport block sizes seen so far; values are always 0 and serve only to
        /// seed each message's counter with the known sizes.
        /// </summary>
        SortedDictionary<Int32, Int32> dictBlockSize;

        public HsTransportBlockCountCurrComposer() : base() {
            dictBlockSize = new SortedDictionary<Int32, int>();
        }


        #region Composer members

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask, 
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric); }, OnDatangOtherRadioParametersGenericMessage)
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HsTransportBlockCountCurrComposer();
        }

        #endregion

        #region local functions

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.parameters.OptionalHsScchInformation != null) && (msg.parameters.OptionalHsScchInformation.OptionalSamples != null))
                {
                    // Counting happens on this copy, so dictBlockSize keeps its zero counts; the
                    // SortedDictionary keeps the keys in ascending order.
                    SortedDictionary<Int32, Int32> blockCount = new SortedDictionary<Int32, Int32>(dictBlockSize);
                    foreach (IeHsScchSample sample in msg.parameters.OptionalHsScchInformation.OptionalSamples)
                    {
                        // A size new to this message is added to both dictionaries so it is
                        // remembered for later messages. Example: a first message with sizes 100,
                        // 100, 200 gives [2, 1]; a next message with only 300 gives [0, 0, 1].
                        if (blockCount.ContainsKey(sample.TransportBlockSize) == false)
                        {
                            dictBlockSize[sample.TransportBlockSize] = 0;
                            blockCount[sample.TransportBlockSize] = 0;
                        }

                        blockCount[sample.TransportBlockSize]++;
                    }

                    List<Int32> blockSizes = new List<int>(blockCount.Count);
                    foreach (Int32 index in blockCount.Keys)
                    {
                        blockSizes.Add(blockCount[index]);
                    }
                    // Entries follow key order, so each list position corresponds to one block
                    // size in ascending order, and the list never shrinks over this instance's
                    // lifetime.
                    this.Create(msg.UtcTime, blockSizes);
                }
            }
        }

        #endregion
    }
}
