/*
 * Gathers WCDMA finger entries from three Sony Ericsson messages into the base composer's finger
 * list and composes them only once a batch is marked ready. Finger-delay messages replace the list
 * with fingers on the current UARFCN. Path-searcher messages append fingers for the UARFCN and
 * scrambling code they carry, and mark the batch ready when they hold a final indication. The
 * handlers and OnFinalCompose2 share the timeToCreate flag. The final compose resets the flag,
 * runs the base composition and then clears the fingers even if that throws, so each batch is
 * composed at most once and the next one starts empty.
 */
namespace NORRIRA.Refinement.MIVOTO.Internal
{
    using System.Linq;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.SonyEricssonBase)]
    [ComposerDependency(MessageIdentities.SonyEricssonTvpPathSearcherNORRIRA)]
    [ComposerDependency(MessageIdentities.SonyEricssonTvpPathSearcherTEMSA2)]
    [ComposerDependency(MessageIdentities.SonyEricssonTvpFingerDelay)]
    public class InternalWcdmaFingerComposer : Shared.Internal.InternalWcdmaFingerComposer
    {
        /// <summary>
        /// Set by the message handlers and consumed by OnFinalCompose2; while it is false, final
        /// composition does nothing.
        /// </summary>
        private bool timeToCreate = false;

        protected  override IComposerTask OnActivate()
        {
            IComposerTask c1 = ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpFingerDelay>(msg => msg.IsMessage(MessageIdentities.SonyEricssonTvpFingerDelay), OnTvpFingerDelay),
                ComposerTaskBuilder.Receive<TvpPathSearcherNORRIRA>(msg => msg.IsMessage(MessageIdentities.SonyEricssonTvpPathSearcherNORRIRA), OnTvpPathSearcherNorrira),
                ComposerTaskBuilder.Receive<TvpPathSearcherTEMSA2>(msg => msg.IsMessage(MessageIdentities.SonyEricssonTvpPathSearcherTEMSA2), OnTvpPathSearcherTemsa2));

            return c1;
        }

        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // A path-searcher batch without a final indication leaves the flag false, so partial
            // batches are never composed.
            if (timeToCreate == true)
            {
                // The flag is reset before the base call, so an exception there cannot leave it
                // set.
                timeToCreate = false;
                try
                {
                    base.OnFinalCompose2(producerInput);
                }
                finally
                {
                    // The fingers are cleared in finally so the next batch starts empty whether or
                    // not composition succeeded.
                    ClearAllFingers();
                }
            }
        }

        protected  override IComposer OnCreateDefault()
        {
        	return new InternalWcdmaFingerComposer();
        }

        private void OnTvpFingerDelay(Decoder.Messages.BraneNia.TvpFingerDelay msg)
        {
            // Without a current UARFCN the message is ignored and the flag stays unchanged, since
            // every finger here needs that UARFCN.
            if(CurrentUarfcn != null)
            {
                if (msg.TryDecodeMessage())
                {
            	    // A finger-delay message replaces the list rather than adding to it.
            	    ClearAllFingers();

                    // When both lists are present, only the older fingers are used.
                    if ((msg.OptionalOlderFingers != null))
                    {
                        foreach (
                            WcdmaFinger finger in msg.OptionalOlderFingers.Select(
                                finger => new WcdmaFinger(CurrentUarfcn, new NORRIRA.Business.ScramblingCode((short)finger.ScramblingCode))
                                              {
                                                  FingerType = WcdmaFingerTypeValue.Active,
                                                  Slot = (byte) finger.SlotNumber,
                                                  SlotPosition = finger.QChip/4.0d,
                                                  Rssi = LatestRssi
                                              }))
                        {
                            AddFinger(finger);
                        }
                    }
                    else if ((msg.OptionalFingers != null))
                    {
                        foreach (WcdmaFinger finger in msg.OptionalFingers.Select(finger => new WcdmaFinger(CurrentUarfcn, new NORRIRA.Business.ScramblingCode((short)finger.ScramblingCode))
                                                                                                           {
                                                                                                               FingerType = WcdmaFingerTypeValue.Active,
                                                                                                               Slot = (byte) finger.SlotNumber,
                                                                                                               SlotPosition = finger.QChip/4.0d,
                                                                                                               Rssi = LatestRssi
                                                                                                           }))
                        {
                            AddFinger(finger);
                        }
                    }
                }

                // The flag is set even when decoding fails; the clear above is then skipped, so
                // the fingers already held are composed.
                timeToCreate = true;
            }
        }

        private void OnTvpPathSearcherNorrira(TvpPathSearcherNORRIRA msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalpathSearcherData != null)
                {
                    var uarfcn = new NORRIRA.Business.Uarfcn((short)msg.OptionalpathSearcherData.UARFCN);
                    var sc = new NORRIRA.Business.ScramblingCode((short)msg.OptionalpathSearcherData.PrimaryScramblingCode);
                    // The raw value is divided by 1000.0; for example, -85500 gives -85.5.
                    var rssi = new NORRIRA.Business.ReceivedSignalStrength((msg.OptionalpathSearcherData.RSSI.value_x1K)/1000.0,
                                                               NORRIRA.DataModel.Unit.Decibel);

                    // These fingers are appended without clearing, so several path-searcher
                    // messages build up one batch until a final indication arrives.
                    foreach (var finger in msg.OptionalpathSearcherData.PathInformation.Select(finger => new WcdmaFinger(uarfcn, sc)
                                                                                                             {
                                                                                                                 FingerType = WcdmaFingerTypeValue.Active,
                                                                                                                 Rscp = new NORRIRA.Business.ReceivedSignalCodePower((finger.RSCP.value_x1K)/1000.0, NORRIRA.DataModel.Unit.Decibel),
                                                                                                                 Rssi = rssi,
                                                                                                                 Slot = (byte) finger.SlotOffset,
                                                                                                                 SlotPosition = finger.Q_ChipOffset/4.0d
                                                                                                             }))
                    {
                        AddFinger(finger);
                    }
                }

                // A final indication marks the batch ready even when this message carries no path
                // data.
                if (msg.OptionalfinalIndication != null)
                {
                    timeToCreate = true;
                }
            }
        }

        private void OnTvpPathSearcherTemsa2(TvpPathSearcherTEMSA2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalpathSearcherData != null)
                {
                    var uarfcn = new NORRIRA.Business.Uarfcn((short)msg.OptionalpathSearcherData.UARFCN);
                    var sc = new NORRIRA.Business.ScramblingCode((short)msg.OptionalpathSearcherData.PrimaryScramblingCode);
                    // This variant divides by 100.0; for example, -8550 gives -85.5.
                    var rssi =
                        new NORRIRA.Business.ReceivedSignalStrength((msg.OptionalpathSearcherData.RSSI.dBm_x100)/100.0, NORRIRA.DataModel.Unit.Decibel);

                    foreach (
                        WcdmaFinger finger in msg.OptionalpathSearcherData.PathInformation.Select(
                            finger => new WcdmaFinger(uarfcn, sc)
                            {
                                FingerType = WcdmaFingerTypeValue.Active,
                                Rscp =
                                    new NORRIRA.Business.ReceivedSignalCodePower(
                                    (finger.RSCP.dBm_x100)/100.0, NORRIRA.DataModel.Unit.Decibel),
                                Rssi = rssi,
                                Slot = (byte) finger.SlotOffset,
                                SlotPosition = finger.Q_ChipOffset/4.0d
                            }))
                    {
                        AddFinger(finger);
                    }
                }

                if (msg.OptionalfinalIndication != null)
                {
                    // Unlike the other path-searcher handler, this one trims fingers to the
                    // scanned UARFCNs before the batch is marked ready.
                    ReduceNumberOfUarfcnsToFitModel();
                    timeToCreate = true;
                }
            }
        }

        /// <summary>
        /// If ScannedUarfcns holds any entries, finger data for the other UARFCNs is removed. If it
        /// holds none, every finger is cleared, so the pending compose runs on an empty list.
        /// </summary>
        private void ReduceNumberOfUarfcnsToFitModel()
        {
            if (ScannedUarfcns.Any())
            {
                RemoveFingerDataForUarfcnsNotScanned();
            }
            else
            {
                ClearAllFingers();
            }
        }

    }
}
