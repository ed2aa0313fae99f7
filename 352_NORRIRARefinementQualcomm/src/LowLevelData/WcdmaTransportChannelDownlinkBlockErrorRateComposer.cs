/*
 * Computes the downlink block error rate per transport channel from a Qualcomm BLER record as CRC
 * errors divided by CRC blocks received. There is one value per identity in the latest WCDMA
 * downlink identity list, in that list's order. Identities without a usable ratio get
 * PercentageValue.InvalidValue so positions stay aligned.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Integer msg id: 16662
    /// Hexadecimal msg id: 0x4116
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommBler)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class WcdmaTransportChannelDownlinkBlockErrorRateComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkBlockErrorRateComposer
    {
        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                              {
                                                  ComposerTaskBuilder.Receive<QualcommBler>(
                                                      msg => msg.IsMessage(MessageIdentity.QualcommBler),
                                                      OnQualcommBler),
                                                  this.BaseComposerTask
                                              });
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaTransportChannelDownlinkBlockErrorRateComposer();
        }

        #endregion

        #region Event Handlers

        private void OnQualcommBler(QualcommBler msg)
        {
            byte identity;
            bool found;

            // Nothing is produced when decoding fails or the identity list is null or out of
            // context.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                var veryNewBlockErrorRateValues = new List<PercentageValue>();
                foreach (byte v in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                {
                    identity = v;
                    found = false;
                    foreach (QualcommBler.TransportChannel_ArrayElement transportChannel in msg.TransportChannel_Array)
                    {
                        if (transportChannel.TrChanId == identity)
                        {
                            // A zero received count can't be a divisor. The break also stops the
                            // search for this identity, so later elements with the same id are
                            // never checked, and the slot becomes invalid unless an earlier
                            // element already matched.
                            if (transportChannel.Crc_Rec == 0)
                            {
                                break;
                            }

                            // More errors than received blocks can't give a ratio in range, so
                            // that element is skipped and the search goes on.
                            if (transportChannel.Crc_Error <= transportChannel.Crc_Rec)
                            {
                                found = true;
                                // The ratio is stored as a fraction computed in floating point;
                                // for example, 3 errors in 60 blocks gives 0.05.
                                veryNewBlockErrorRateValues.Add(new PercentageValue((transportChannel.Crc_Error/(double) transportChannel.Crc_Rec), Unit.Percent));
                            }
                        }
                    }

                    // This one case covers an unknown identity, a zero received count and an error
                    // count above the received count.
                    if (!found)
                    {
                        veryNewBlockErrorRateValues.Add(PercentageValue.InvalidValue);
                    }
                }
                this.Create(msg.UtcTime, veryNewBlockErrorRateValues);
            }
        }
        #endregion
    }
}
