/*
 * Computes a speech quality index mean opinion score for CDMA voice from Qualcomm Markov
 * statistics frames, and uses the most recent CDMA service option to choose the codec. OnActivate
 * routes service-option information elements to OnCdmaServiceOption, which only stores the
 * element, and routes Markov statistics messages to OnQualcommMarkovStatistics. That handler maps
 * each frame's expected and actual mux pair to a rate and feeds it, along with any bad-frame
 * marks, into one CdmaSqiCalculator that is kept across messages. Whenever the calculator reports
 * a full buffer, the handler publishes either a score or an out-of-context result and then resets
 * the calculator. A buffer can therefore span several messages, and a score needs an in-context
 * service option at the moment the buffer fills.
 */
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;

using DomainComposer = NORRIRA.Domain.Refinement.IComposer;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using InformationElementCdmaServiceOption = NORRIRA.InformationElement.CdmaServiceOption;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The dependencies name the two inputs that OnActivate receives: the CdmaServiceOption element
    /// and the QualcommMarkovStatistics message.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaServiceOption)]
    [ComposerDependency(MessageIdentity.QualcommMarkovStatistics)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommExtensions)]
    public class InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer : Shared.InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer
    {
        #region Composer Members

        /// <summary>
        /// A single calculator lives as long as the composer; frames accumulate across successive
        /// messages until IsBufferFull is true, and then Reset clears it.
        /// </summary>
        private readonly CdmaSqiCalculator cdmaSqiCalculator;
        /// <summary>
        /// Holds the latest service option seen, or null until one arrives; it is read only when
        /// the buffer fills, where IsNotNullAndInContext guards it.
        /// </summary>
        private InformationElementCdmaServiceOption cdmaServiceOption;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommMarkovStatistics),
                new ComposerHandler<QualcommMarkovStatistics>(this.OnQualcommMarkovStatistics)),
                ComposerTaskBuilder.Receive(
                (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaServiceOption),
                new ComposerHandler<InformationElementCdmaServiceOption>(this.OnCdmaServiceOption))
            );
        }
        protected override DomainComposer OnCreateDefault() => new InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer();

        private void OnCdmaServiceOption(InformationElementCdmaServiceOption ie)
        {
            // Only stores the element, with no output; its effect appears the next time a buffer
            // fills.
            cdmaServiceOption = ie;
        }

        private void OnQualcommMarkovStatistics(QualcommMarkovStatistics msg)
        {
            // Set to false on each full buffer and to true only when a score is created; it
            // decides whether an out-of-context result is emitted instead.
            bool wasNotSix;

            // Messages that fail to decode or carry 49 or fewer frames are dropped whole, so none
            // of their frames reach the calculator.
            if (!msg.TryDecodeMessage() || msg.COUNT <= 49)
            {
                return;
            }

            // Indexes FrameDataArray up to COUNT - 1, so the array must hold at least COUNT
            // entries.
            for (int i = 0; i < msg.COUNT; i++)
            {
                var expectedMux = (int)msg.FrameDataArray[i].expectedMux;
                var actualMux = (int)msg.FrameDataArray[i].actualMux;

                // Only expected mux values 12, 13 and 15 add a frame; any other value adds nothing
                // but still reaches the buffer-full check below.
                switch ((int)expectedMux)
                {
                    case 12:
                        {
                            AddFrameRateForSqiSetA(actualMux);
                            break;
                        }
                    case 13:
                        {
                            // Under expected mux 13, an actual mux of 9 counts as a bad frame, and
                            // SetB's default then adds it as MinusOne.
                            if (actualMux == 9)
                            {
                                cdmaSqiCalculator.IncrementBadFrameCount();
                            }
                            AddFrameRateForSqiSetB(actualMux);
                            break;
                        }
                    case 15:
                        {
                            // Under expected mux 15, actual mux 8 or 9 counts as bad, and
                            // AddFrameRateFrom0F adds both as MinusOne.
                            if (actualMux == 8 || actualMux == 9)
                            {
                                cdmaSqiCalculator.IncrementBadFrameCount();

                            }
                            AddFrameRateFrom0F(actualMux);
                            break;
                        }
                }
                // The check runs after every frame, so a buffer can fill and be scored partway
                // through a message, and the remaining frames start the next buffer.
                if (cdmaSqiCalculator.IsBufferFull())
                {
                    wasNotSix = false;

                    var codec = CdmaSqiCalculator.Codec.Unknown;
                    // Service option 3 maps to Evrc, 17 to Qcelp13K, 56 to Smv and 62 to VmrWb;
                    // any other value, or no in-context option, leaves Unknown and no score is
                    // computed.
                    if (DomainInformationElement.IsNotNullAndInContext(cdmaServiceOption))
                    {
                        var value = cdmaServiceOption.Value;
                        switch (value)
                        {
                            case 3:
                                {
                                    codec = CdmaSqiCalculator.Codec.Evrc;
                                    break;
                                }
                            case 17:
                                {
                                    codec = CdmaSqiCalculator.Codec.Qcelp13K;
                                    break;
                                }
                            case 56:
                                {
                                    codec = CdmaSqiCalculator.Codec.Smv;
                                    break;
                                }
                            case 62:
                                {
                                    codec = CdmaSqiCalculator.Codec.VmrWb;
                                    break;
                                }
                        }

                    }
                    if (codec != CdmaSqiCalculator.Codec.Unknown)
                    {
                        var sqiMos = cdmaSqiCalculator.CalculateSqiMos(2, codec, -1);
                        // Only a score below 50 is published; for example, 35 is created, while 50
                        // or more falls through to the out-of-context branch.
                        if (sqiMos < 50)
                        {
                            Create(msg.UtcTime, sqiMos);
                            wasNotSix = true;
                        }
                    }
                    // Both branches reset the calculator so the next buffer starts empty; the else
                    // branch first reports out of context when the codec was Unknown or the score
                    // was 50 or more.
                    if (wasNotSix)
                    {
                        cdmaSqiCalculator.Reset();
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                        cdmaSqiCalculator.Reset();
                    }
                }
            }
        }

        /// <summary>
        /// Under expected mux 12, actual 0 adds FullRate, 1/5/10 add HalfRate, 2/6/11/14 add
        /// QuarterRate and 3/7/9/12/15 add EigthRate; 4, 8, 13 and any other value add MinusOne.
        /// </summary>
        private void AddFrameRateForSqiSetA(int actualMux)
        {
            switch (actualMux)
            {
                case 4:
                case 8:
                case 13:
                default:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.MinusOne);
                        break;
                    }
                case 0:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.FullRate);
                        break;
                    }
                case 1:
                case 5:
                case 10:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.HalfRate);
                        break;
                    }
                case 2:
                case 6:
                case 11:
                case 14:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.QuarterRate);
                        break;
                    }
                case 3:
                case 7:
                case 9:
                case 12:
                case 15:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.EigthRate);
                        break;
                    }
            }
        }

        /// <summary>
        /// Under expected mux 13, actual 2 adds HalfRate, 7 adds QuarterRate and 1/3/5 add
        /// EigthRate; this set has no FullRate, and every other value, including 9, adds MinusOne.
        /// </summary>
        private void AddFrameRateForSqiSetB(int actualMux)
        {
            switch (actualMux)
            {
                case 2:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.HalfRate);
                        break;
                    }
                case 5:
                case 1:
                case 3:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.EigthRate);
                        break;
                    }
                case 7:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.QuarterRate);
                        break;
                    }
                case 4:
                case 6:
                default:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.MinusOne);
                        break;
                    }
            }
        }

        /// <summary>
        /// Matches SetA for 0 to 7 and 10 to 12, but 9 adds MinusOne instead of EigthRate, and 14
        /// and 15 fall to the default MinusOne.
        /// </summary>
        private void AddFrameRateFrom0F(int actualMux)
        {
            switch (actualMux)
            {
                case 0:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.FullRate);

                        break;
                    }
                case 1:
                case 5:
                case 10:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.HalfRate);
                        break;
                    }
                case 2:
                case 6:
                case 11:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.QuarterRate);

                        break;
                    }
                case 3:
                case 7:
                case 12:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.EigthRate);
                        break;
                    }
                case 4:
                case 8:
                case 9:
                default:
                    {
                        cdmaSqiCalculator.AddFrameRate(CdmaSqiCalculator.Rate.MinusOne);

                        break;
                    }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Each instance, including the one OnCreateDefault returns, gets its own calculator, so no
        /// frames are shared between composer instances.
        /// </summary>
        public InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer()
        {

            this.cdmaSqiCalculator = new CdmaSqiCalculator();

        }
        #endregion
    }
}
