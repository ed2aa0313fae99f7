using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.RohdeSchwarz.Internal
{
    [ComposerDependency(MessageIdentity.RohdeSchwarzGsmMeasurementResultMessage)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStartGsmRssiScanMessage)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStopGsmRssiScanMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzEquipment)]
    public class GsmScannedComposer : Shared.GsmScannedComposer
    {
        private bool startingNew;
        private readonly Dictionary<GsmArfcn, Dictionary<int, GsmBsic>> bsicTable = new Dictionary<GsmArfcn, Dictionary<int, GsmBsic>>();

        private bool band1800Scanned = true;
        private bool band1900Scanned = true;
        private bool scanningStarted = true;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<RohdeSchwarzGsmMeasurementResult>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzGsmMeasurementResultMessage), OnRohdeSchwarzGsmMeasurementResult),
                    ComposerTaskBuilder.Receive<RohdeSchwarzStartGsmRssiScan>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStartGsmRssiScanMessage), OnRohdeSchwarzStartGsmRssiScan),
                    ComposerTaskBuilder.Receive<RohdeSchwarzStopGsmRssiScan>(msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStopGsmRssiScanMessage), OnRohdeSchwarzStopGsmRssiScan)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedComposer();
        }

        private void OnRohdeSchwarzGsmMeasurementResult(RohdeSchwarzGsmMeasurementResult msg)
        {

            if (!msg.TryDecodeMessage() || !scanningStarted)
            {
                return;
            }

            // The SCH BSIC in combination with Indicator of synchronization channel information is used to calculate the BSIC.
            foreach (SchInfoResult schInfoResult in msg.SchInfoResults)
            {
                GsmBsic bsic = schInfoResult.Bsic;
                if (bsic.IsValid)
                {
                    GsmArfcn arfcn = new GsmArfcn(schInfoResult.ChannelNumber);
                    if (arfcn.IsValid && schInfoResult.IndicatorOfSchInfo != -1)
                    {
                        Dictionary<int, GsmBsic> synchronizationChannelToBsic;
                        if (!bsicTable.TryGetValue(arfcn, out synchronizationChannelToBsic))
                        {
                            synchronizationChannelToBsic = new Dictionary<int, GsmBsic>();
                            bsicTable[arfcn] = synchronizationChannelToBsic;
                        }
                        // It may happen that the RS414 reports SCH Info before a new carrier has been tuned ("pretunes") and changes there instead.
                        // To avoid this we need to keep track of what ARFCN the SCH Info is really connected to.
                        synchronizationChannelToBsic[schInfoResult.IndicatorOfSchInfo] = bsic;
                    }
                }
            }

            if (startingNew)
            {
                startingNew = false;
                ChannelList.Clear();
            }

            GsmArfcn gsmArfcn = GsmArfcn.InvalidValue;
            int? indicatorOfSchInfo = null;
            PairedBand gsmFrequencyBand = null;
            GsmSignalStrength signalStrength = GsmSignalStrength.InvalidValue;
            double? carrierToInterference = null;

            foreach (SchPowerResult powerResult in msg.SchPowerResults)
            {
                short? currentArfcnInt = gsmArfcn.ToInt16();
                // This first RohdeSchwarzGsmMeasurementResultMessage will "seed" the collection.
                if (gsmArfcn.IsValid && currentArfcnInt.HasValue && currentArfcnInt.Value != powerResult.ChannelNumber)
                {
                    GsmScannedChannel gsmScannedChannel = new GsmScannedChannel
                                                          (
                                                              gsmArfcn,
                                                              gsmFrequencyBand,
                                                              GetBsic(gsmArfcn, indicatorOfSchInfo),
                                                              carrierToInterference,
                                                              signalStrength
                                                          );
                    ChannelList.Add(gsmScannedChannel);
                    // data no longer valid.
                    carrierToInterference = null;
                    indicatorOfSchInfo = null;
                }

                // Now get the new ARFCN measured.
                gsmArfcn = new GsmArfcn((short)powerResult.ChannelNumber);

                if (powerResult.SynchChannelInformationIndicator != -1)
                {
                    indicatorOfSchInfo = powerResult.SynchChannelInformationIndicator;
                }

                // The instantaneous power is the only we are interested in
                if (powerResult.MeasurementType == NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm.MeasurementType.InstantaneousPower)
                {
                    gsmFrequencyBand = gsmArfcn.GuessFrequencyBand(band1800Scanned, band1900Scanned);
                    signalStrength = powerResult.MeasuredPower;
                }

                if (!carrierToInterference.HasValue)
                {
                    double? cToI = powerResult.OptionalCarrierToInterference;
                    if (cToI.HasValue)
                    {
                        carrierToInterference = powerResult.OptionalCarrierToInterference.Value;
                    }
                }
            }
            // Add missed last ARFCN        
            if (gsmArfcn.IsValid)
            {
                GsmScannedChannel gsmScannedChannel = new GsmScannedChannel
                                                      (
                                                          gsmArfcn,
                                                          gsmFrequencyBand,
                                                          GetBsic(gsmArfcn, indicatorOfSchInfo),
                                                          carrierToInterference,
                                                          signalStrength
                                                      );
                ChannelList.Add(gsmScannedChannel);
            }
            if (ChannelList.ScannedArfcnList.Count > 0 && msg.LastOfScan)
            {
                CreateInformationElements(msg.UtcTime);
                startingNew = true;
            }
        }

        private GsmBsic GetBsic(GsmArfcn arfcn, int? indicatorOfSchInfo)
        {            
            GsmBsic bsic = null;
            if (indicatorOfSchInfo.HasValue && arfcn.IsValid)
            {
                Dictionary<int, GsmBsic> synchronizationChannelToBsic;
                if (bsicTable.TryGetValue(arfcn, out synchronizationChannelToBsic))
                {
                    synchronizationChannelToBsic.TryGetValue(indicatorOfSchInfo.Value, out bsic);
                }
            }
            return bsic ?? GsmBsic.InvalidValue;
        }

        private void OnRohdeSchwarzStartGsmRssiScan(RohdeSchwarzStartGsmRssiScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                scanningStarted = true;
                // Update list of scanned bands
                band1800Scanned = false;
                band1900Scanned = false;
                foreach (string gsmBand in msg.Bands)
                {
                    if (gsmBand.Contains(RohdeSchwarzEquipmentInformation.Gsm1800BandName))
                    {
                        band1800Scanned = true;
                    }
                    if (gsmBand.Contains(RohdeSchwarzEquipmentInformation.Gsm1900BandName))
                    {
                        band1900Scanned = true;
                    }
                }
            }
        }

        private void OnRohdeSchwarzStopGsmRssiScan(RohdeSchwarzStopGsmRssiScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateInformationElementsOutOfContext(msg.UtcTime);
                // Scanning is ended
                scanningStarted = false;
                ChannelList.Clear();
                // Previous data is not valid anymore, that is why start a new scan fresh
                startingNew = true;
            }
        }
    }
}
