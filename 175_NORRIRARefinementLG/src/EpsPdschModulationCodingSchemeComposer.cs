/*
 * Finds the most used PDSCH modulation and coding scheme for codewords 0 and 1 from LG downlink
 * grant messages, while the inherited base task keeps running. The handler acts only when the
 * latest RRC state is known, in context and Connected, and the message decodes. It builds a
 * 32-bucket histogram per codeword, one count per MCS value, and picks the MCS with the highest
 * count. It then emits both values, only the codeword 0 value, or an out-of-context value.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.LG
{
    using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using LGLteL1DlGrantUlAckNackStatusImproved = NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved;
    using NORRIRA.Refinement.Shared;

    /// <seealso cref="NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.SSF)]
    [ComposerDependency(MessageIdentity.EnvelopeContent43851)]
    public class EpsPdschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The base task and the receive task for EnvelopeContent43851 are offered as
            // alternatives.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<LGLteL1DlGrantUlAckNackStatusImproved>(
                    msg => msg.IsMessage(MessageIdentity.EnvelopeContent43851),
                    OnLGLteL1DlGrantUlAckNackStatusImproved));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschModulationCodingSchemeComposer();
        }
        
        private void OnLGLteL1DlGrantUlAckNackStatusImproved(LGLteL1DlGrantUlAckNackStatusImproved msg)
        {
            // The RRC state is checked before decoding. Without a connected state the message is
            // ignored, and not even an out-of-context value is produced.
            if (this.LatestEpsRrcState.IsNotNullAndInContext() &&
                this.LatestEpsRrcState.Value == EpsRrcStateValue.Connected &&
                msg.TryDecodeMessage())
            {
                // The array index is the MCS value and the element is how many grants used it. MCS
                // values 0 to 31 fit.
                var modulationTable0 = new int[32];
                var modulationTable1 = new int[32];

                foreach (var dlGrant in msg.DlGrant)
                {
                    // Grants without exactly two codeword entries are skipped, so a
                    // single-codeword grant adds to neither table.
                    if (dlGrant.CodewordInfo.Count != 2)
                    {
                        continue;
                    }

                    // A codeword is counted only when OptionalDataValid is non-null.
                    if (dlGrant.CodewordInfo[0].OptionalDataValid != null)
                    {
                        var mcs0 = dlGrant.CodewordInfo[0].Mcs;

                        // MCS values above 31 have no bucket and are dropped rather than indexed.
                        if (mcs0 <= 31)
                        {
                            modulationTable0[mcs0]++;
                        }
                    }

                    if (dlGrant.CodewordInfo[1].OptionalDataValid != null)
                    {
                        var mcs1 = dlGrant.CodewordInfo[1].Mcs;

                        if (mcs1 <= 31)
                        {
                            modulationTable1[mcs1]++;
                        }
                    }
                }

                // Max returns the highest count, not an MCS. A count of zero means no codeword was
                // counted for that table.
                var mostCommonMcs0 = modulationTable0.Max();
                var mostCommonMcs1 = modulationTable1.Max();

                var sentValue0 = -1;
                var sentValue1 = -1;

                if (mostCommonMcs0 > 0)
                {
                    // IndexOf returns the first index holding that count, so a tie goes to the
                    // lowest MCS. Example: a count of 4 at MCS 10 and 4 at MCS 17 gives 10.
                    sentValue0 = modulationTable0.ToList().IndexOf(mostCommonMcs0);
                }

                if (mostCommonMcs1 > 0)
                {
                    sentValue1 = modulationTable1.ToList().IndexOf(mostCommonMcs1);
                }

                // The cast to byte keeps the value, since indices are 0 to 31. If only codeword 1
                // has counts, the else branch reports out of context.
                if (sentValue0 > -1 && sentValue1 > -1)
                {
                    this.CreateIfChanged(msg.UtcTime, (byte)sentValue0, (byte)sentValue1);
                }
                else if (sentValue0 > -1)
                {
                    this.CreateIfChanged(msg.UtcTime, (byte)sentValue0);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
