/*
 * Reports the CRC error block count per downlink transport channel from a Qualcomm BLER record,
 * with one value for each identity in the latest WCDMA downlink transport channel identity list,
 * in that list's order. The matching is the same as in the block count composer, but it reads
 * Crc_Error instead of Crc_Rec.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommBler)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class WcdmaTransportChannelDownlinkBlockErrorCountComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkBlockErrorCountComposer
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
            return new WcdmaTransportChannelDownlinkBlockErrorCountComposer();
        }

        #endregion

        #region Event Handlers

        private void OnQualcommBler(QualcommBler msg)
        {
            // A failed decode, or an identity list that is null or out of context, ends handling
            // silently and leaves the previous output untouched.
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
                {
                    var veryNewBlockErrorCountValues = new List<short>();
                    foreach (byte identity in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                    {
                        var found = false;
                        // All elements with the matching TrChanId are added, so duplicate ids in
                        // the record add extra values and the list can grow longer than the
                        // identity list.
                        foreach (QualcommBler.TransportChannel_ArrayElement transportChannel in msg.TransportChannel_Array)
                        {
                            if (transportChannel.TrChanId == identity)
                            {
                                found = true;
                                veryNewBlockErrorCountValues.Add((short) transportChannel.Crc_Error);
                            }
                        }

                        // An identity missing from the record gets -1 so positions keep matching
                        // identities. For example, identities 2 and 5, with only channel 5
                        // reporting 4 errors, give -1, 4.
                        if (!found)
                        {
                            veryNewBlockErrorCountValues.Add(-1);
                        }
                    }
                    // Sent with Create on every qualifying record, even when every entry is -1 or
                    // the identity list is empty.
                    this.Create(msg.UtcTime, veryNewBlockErrorCountValues);
                }
            }
        }
        #endregion
    }
}
