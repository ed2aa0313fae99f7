/*
 * Computes the uplink first-transmission block error rate and the retransmission counts from the
 * E-DPCCH entries of each TvpEulEtfciSelectionScheduling message. Entries are tallied by
 * transmission number 2 to 5. The rate is the share of all entries that are in their second
 * transmission, and the four tallies form the count value. Missing E-DPCCH information or an empty
 * array marks both outputs out of context. Nothing is produced when the session type is out of
 * context or the message fails to decode.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(ProducerIdentity.ProdId_0x00000FF3)]
    [ComposerDependency(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling)]
    public class HspaUplinkBlockErrorRateFirstComposer : Shared.HspaUplinkBlockErrorRateFirstComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask, 
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(
                    msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpEulEtfciSelectionScheduling), 
                    OnTvpEulEtfciSelectionScheduling)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaUplinkBlockErrorRateFirstComposer();
        }

        void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType) &&
                msg.TryDecodeMessage())
            {
                int inTransmissionSecond = 0;
                int inTransmissionThird = 0;
                int inTransmissionFourth = 0;
                int inTransmissionFifth = 0;

                if (msg.OptionalEdpcchInformation != null)
                {
                    foreach (IeEdpcchInformation.EdpcchArrayElement element in msg.OptionalEdpcchInformation.EdpcchArray)
                    {
                        // Transmission number 1 and numbers above 5 match no case, so they add to
                        // no tally but still count in the denominator.
                        switch (element.CurrentTransmissionNumber)
                        {
                            case 2:
                                inTransmissionSecond++;
                                break;
                            case 3:
                                inTransmissionThird++;
                                break;
                            case 4:
                                inTransmissionFourth++;
                                break;
                            case 5:
                                inTransmissionFifth++;
                                break;
                        }
                    }

                    // The empty-array check comes after the loop; an empty array runs the loop
                    // zero times and never reaches the division.
                    if (msg.OptionalEdpcchInformation.EdpcchArray.Count > 0)
                    {
                        // Example: 20 entries with 3 at transmission 2 give 3 / 20 = 0.15; later
                        // transmission numbers do not change the rate.
                        CreateBlockErrorRate(msg.UtcTime, new PercentageValue(((double)inTransmissionSecond / (double)msg.OptionalEdpcchInformation.EdpcchArray.Count)));
                        // Tallies are passed in the order second, third, fourth, fifth.
                        CreateCount(msg.UtcTime, new HspaUplinkBlockErrorCountValue(inTransmissionSecond, inTransmissionThird, inTransmissionFourth, inTransmissionFifth));
                    }
                    else
                    {
                        CreateBlockErrorRateOutOfContext(msg.UtcTime);
                        CreateCountOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateBlockErrorRateOutOfContext(msg.UtcTime);
                    CreateCountOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
