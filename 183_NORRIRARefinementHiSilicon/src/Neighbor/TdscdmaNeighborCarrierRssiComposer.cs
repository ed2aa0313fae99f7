/*
 * Builds the TD-SCDMA neighbor carrier RSSI list from the HiSilicon UE TDS measurement info
 * notification for the shared base composer. After a successful decode, entries from index 1
 * onward in astCellInfo with a nonzero usCellId contribute their sRssi in dBm. If the list has
 * fewer than two entries, or no entry qualifies, an out-of-context element is created instead, and
 * a failed decode creates nothing.
 */
#region Using Directives

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.HiSilicon.Neighbor
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HISILICON_CUSTOM_NTF_L1_UE_TDS_UE_MEAS_INFO)]
    public class TdscdmaNeighborCarrierRssiComposer : Shared.TdscdmaNeighborCarrierRssiComposer
    {
        #region Protected methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>
                        (msg => msg.IsMessage(MessageIdentity.HISILICON_CUSTOM_NTF_L1_UE_TDS_UE_MEAS_INFO),
                            OnHiSiliconUeTdsUeMeasInfo
                        ),
                    BaseComposerTask
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborCarrierRssiComposer();
        }

        #endregion

        #region Private methods

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Index 0 is never read, so at least two entries are needed before any neighbor
                // can be found.
                if (msg.astCellInfo.Count >= 2)
                {
                    var receivedSignalStrengthList = new List<ReceivedSignalStrength>();

                    // At most 32 entries are considered, making index 31 the last one read; for
                    // example, 40 entries give indices 1 to 31 and at most 31 values, while 5
                    // entries give indices 1 to 4.
                    var maxNumOfMeasurement = msg.astCellInfo.Count > 32 ? 32 : msg.astCellInfo.Count;
                    for(var i = 1; i < maxNumOfMeasurement; i++)
                    {
                        // Entries with usCellId 0 are skipped and add no RSSI value.
                        if (msg.astCellInfo[i].usCellId > 0)
                        {
                            receivedSignalStrengthList.Add(new ReceivedSignalStrength(msg.astCellInfo[i].sRssi, DataModel.Unit.dBm));
                        }
                    }

                    if (receivedSignalStrengthList.Count > 0)
                        Create(msg.UtcTime, receivedSignalStrengthList);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
