/*
 * Maps the speech codec reported in each decoded HiSilicon channel-parameter message onto a
 * SpeechCodecValue and passes it to the inherited SetValue. A lookup table from codec to value is
 * built lazily on the first lookup and cached in a field for later messages. Unlike the other
 * composers here, OnActivate offers only the HiSilicon receive and no inherited task branch.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;
    using Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Shared.ServingChannel;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconChannelParameterIndId)]
    public class SpeechCodecComposer : Shared.ServingChannel.SpeechCodecComposer
    {
        /// <summary>
        /// Null until the first lookup builds it. After that it holds the codec-to-value table for
        /// the lifetime of this instance.
        /// </summary>
        private Dictionary<SpeechCodec, SpeechCodecValue> dic;

        public SpeechCodecComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Choice has only this one receive, so this composer reacts to nothing but the
            // channel-parameter message.
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<HiSiliconChannelParameterInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconChannelParameterIndId), OnHiSiliconChannelParameterInd)
            });
        }


        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeechCodecComposer();
        }


        private void OnHiSiliconChannelParameterInd(HiSiliconChannelParameterInd msg)
        {
            // When decoding fails, SetValue is not called at all.
            if (((DecodedMessage)msg).TryDecodeMessage())
                SetValue(FindMatchingValue(msg.SpeechCodec));
        }

        /// <summary>
        /// Builds the table on first use and then looks the key up. A key that is absent from the
        /// table returns the default value of SpeechCodecValue, because TryGetValue leaves its out
        /// parameter at that default.
        /// </summary>
        private SpeechCodecValue FindMatchingValue(SpeechCodec speechCodecKey)
        {
            var dictionary = this.dic;

            if (dictionary == null)
            {
                // Each key may be added once only, because Dictionary.Add throws ArgumentException
                // on a duplicate. Entries are one-to-one by key, but several codecs share a value,
                // such as NotUsed.
                dictionary = new Dictionary<SpeechCodec, SpeechCodecValue>();
                dictionary.Add(SpeechCodec.NoCodecInUse, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.Amr244, SpeechCodecValue.Amr244);
                dictionary.Add(SpeechCodec.Amr212, SpeechCodecValue.Amr212);
                dictionary.Add(SpeechCodec.Amr126, SpeechCodecValue.Amr212);
                dictionary.Add(SpeechCodec.Amrwb2385, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.Amrwb1265, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.UnknownCodec, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.Amrwb885, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.UnknownCodec2, SpeechCodecValue.Amr126);
                dictionary.Add(SpeechCodec.UnknownCodec3, SpeechCodecValue.AmrWb1265);
                dictionary.Add(SpeechCodec.UnknownCodec4, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.UnknownCodec5, SpeechCodecValue.NotUsed);
                dictionary.Add(SpeechCodec.UnknownCodec6, SpeechCodecValue.NotUsed);

                // The table is cached only after it is fully filled, so a half-built table is
                // never stored in the field.
                this.dic = dictionary;
            }

            SpeechCodecValue speechCodecValue;
            // The return value of TryGetValue is ignored on purpose. A miss does not fail; it
            // yields the default value traced above.
            dictionary.TryGetValue(speechCodecKey, out speechCodecValue);

            return speechCodecValue;
        }
    }
}
