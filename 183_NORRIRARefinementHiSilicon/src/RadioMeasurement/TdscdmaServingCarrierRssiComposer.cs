/*
 * Reports the TD-SCDMA serving carrier RSSI by pairing HiSilicon measurement messages with the
 * most recent serving cell parameter id information element. The id arrives on its own and is
 * stored in a field. Each decoded measurement message then searches its cell list for the entry
 * whose cell id matches that stored id. A matching in-range value yields a dBm result, while any
 * other decoded message produces an out-of-context result instead. Messages that fail to decode
 * produce nothing.
 */
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Business;
    using Composer;
    using Decoder.Messages.HiSilicon;
    using DataModel;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconUeTdsUeMeasInfo)]
    [ComposerDependencyAttribute(InformationElementIdentity.TdscdmaServingCellParameterId)]
    public class TdscdmaServingCarrierRssiComposer : Shared.TdscdmaServingCarrierRssiComposer
    {
        #region Fields

        /// <summary>
        /// Last received serving cell parameter id. It is null until the first element arrives and
        /// is replaced by each new one.
        /// </summary>
        private TdscdmaServingCellParameterId latestTdscdmaServingCellParameterId;

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(
                   msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfo), OnHiSiliconUeTdsUeMeasInfo),
                   ComposerTaskBuilder.Receive<TdscdmaServingCellParameterId>(
                   ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingCellParameterId),
                          OnTdscdmaServingCellParameterId),
                   BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingCarrierRssiComposer();
        }
        private void OnTdscdmaServingCellParameterId(TdscdmaServingCellParameterId ie)
        {
            latestTdscdmaServingCellParameterId = ie;
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An empty cell list, or no stored id in context, marks the output out of context.
                if (msg.astCellInfo.Count >= 1 && latestTdscdmaServingCellParameterId.IsNotNullAndInContext())
                {
                    // Starts invalid so that the IsValid check below can tell whether any cell
                    // matched.
                    ReceivedSignalStrength receivedSignalStrength = ReceivedSignalStrength.InvalidValue;
                    foreach (IeTdsOmMacMeasItemStru cellInfo in msg.astCellInfo)
                    {
                        // Only the first accepted match counts. A matching cell whose value lies
                        // outside -131 to 25 is skipped and the search goes on, so a later entry
                        // with the same id and an in-range value can still be used.
                        if (cellInfo.usCellId == latestTdscdmaServingCellParameterId.Value && cellInfo.sRssi >= -131 && cellInfo.sRssi <= 25)
                        {
                            receivedSignalStrength = new ReceivedSignalStrength(cellInfo.sRssi, Unit.Dbm);
                            break;
                        }
                    }

                    if (receivedSignalStrength.IsValid)
                    {
                        Create(msg.UtcTime, receivedSignalStrength);
                    }
                    else
                    {
                        // Reached when no cell matched the stored id with an in-range value.
                        CreateOutOfContext(msg.UtcTime);
                    }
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
