/*
 * Turns decoded LTE messages from the DRT scanner into EPS cell scan data, grouped by channel, and
 * passes that data to the inherited composer. OnActivate subscribes four handlers, and each one is
 * gated by a message-identity predicate. Every handler first tries to decode its message and stops
 * if decoding fails. The pilot-scan and measurement handlers build one EpsCellScanDataItem per
 * cell, keyed by a combined PCI. They register each channel's data with AddCellScan under a task
 * or configuration id, then call Create with the message's UTC time. The stop handler removes a
 * task's scans by id before calling Create.
 */
namespace NORRIRA.Refinement.DRT.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// Class used for creating EpsCellScan samples from the InformationElement.EpsCellScanComposer.
    /// Used to populate all the EpsCellScans from the RFE Scanner.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "rx and tx are de facto standard")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
    [ComposerDependency(MessageIdentity.DrtLteMeasurementDataVersion3)]
    [ComposerDependency(MessageIdentity.DrtLtePilotScanDataVersion3)]
    [ComposerDependency(MessageIdentity.DrtLteStopPilotScan)]
    [ComposerDependency(MessageIdentity.DrtLteMeasurementData)]
    [ComposerProducerIdentity(ProducerIdentity.DrtScanner)]
    public class EpsCellScanComposer : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Each predicate matches one message identity and is paired with its typed handler in
        /// OnActivate. They read no instance state, so a single static set serves every composer
        /// instance.
        /// </summary>
        private static Predicate<IIdentifiable> IsDrtLtePilotScanDataVersion3Message = msg => msg.IsMessage(MessageIdentity.DrtLtePilotScanDataVersion3);
        private static Predicate<IIdentifiable> IsDrtLteMeasurementDataVersion3Message = msg => msg.IsMessage(MessageIdentity.DrtLteMeasurementDataVersion3);
        private static Predicate<IIdentifiable> IsDrtLteMeasurementDataMessage = msg => msg.IsMessage(MessageIdentity.DrtLteMeasurementData);
        private static Predicate<IIdentifiable> IsDrtLteStopPilotScanMessage = msg => msg.IsMessage(MessageIdentity.DrtLteStopPilotScan);

        /// <summary>
        /// Activates this composer.
        /// </summary>
        /// <returns>
        /// A <see cref="IComposerTask"/> containing the receive tasks
        /// for all messages that this composer wants to subscribe to.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Combines the four receive tasks with Choice, so that each subscribed message type is
            // routed to its own handler. The identities here match the four ComposerDependency
            // attributes on the class.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<DrtLtePilotScanDataVersion3>(
                                                IsDrtLtePilotScanDataVersion3Message,
                                                OnDrtLtePilotScanDataVersion3Message),

                    ComposerTaskBuilder.Receive<DrtLteMeasurementData>(
                                                IsDrtLteMeasurementDataMessage,
                                                OnDrtLteMeasurementDataMessage),

                    ComposerTaskBuilder.Receive<DrtLteMeasurementDataVersion3>(
                                                IsDrtLteMeasurementDataVersion3Message,
                                                OnDrtLteMeasurementDataVersion3Message),

                    ComposerTaskBuilder.Receive<DrtLteStopPilotScan>(
                                                IsDrtLteStopPilotScanMessage,
                                                OnDrtLteStopPilotScanMessage));
        }

        /// <summary>
        /// A method to create a default composer in case no other composers implement IComposerCreator.
        /// </summary>
        /// <returns>An instance of a IComposer.</returns>
        /// <remarks>
        /// This method is called from static method Create in BaseRfeComposer when no other composers implement IComposerCreator.
        /// </remarks>
        /// <seealso cref="NORRIRA.Refinement.Composer.BaseRfeComposerFactory.Create()"/>
        protected override IComposer OnCreateDefault()
        {
            // The class declares no instance fields, so a fresh instance starts with nothing of
            // its own to carry over.
            return new EpsCellScanComposer();
        }

        /// <summary>
        /// Method to handle the DrtLtePilotScanDataVersion3 message.
        /// </summary>
        /// <param name="msg">The DrtLtePilotScanDataVersion3 Message data.</param>
        private void OnDrtLtePilotScanDataVersion3Message(DrtLtePilotScanDataVersion3 msg)
        {
            // If decoding fails, nothing is added and Create is not called for this message.
            if (msg.TryDecodeMessage())
            {
                // Collects every record of this message that shares a channel into one
                // EpsCellScanData, so each channel is registered only once per message.
                var earfcnToScan = new Dictionary<Earfcn, EpsCellScanData>();

                foreach (var record in msg.MeasurementRecords)
                {
                    var earfcn = new Earfcn(record.Channel);
                    // Records on an invalid channel are dropped before any entry is created for
                    // them.
                    if (!earfcn.IsValid)
                    {
                        continue;
                    }

                    // The entry is created before the SCH checks below. A channel whose records
                    // are all rejected still reaches AddCellScan, with no items.
                    if (!earfcnToScan.ContainsKey(earfcn))
                    {
                        earfcnToScan.Add(earfcn, new EpsCellScanData(earfcn));
                    }

                    var epsCellScanData = earfcnToScan[earfcn];

                    // Without SCH data there is no PCI/PCIG pair to key the item by, so the record
                    // is skipped.
                    if (record.OptionalSch == null)
                    {
                        continue;
                    }

                    // Only a PCIG of 0 to 167 is accepted, which keeps the combined PCI below 504.
                    if (record.OptionalSch.Pcig >= 168)
                    {
                        continue;
                    }

                    // Only a PCI of 0 to 2 is accepted. For example, PCI 2 and PCIG 167 give 2 +
                    // 501 = 503, the highest key possible.
                    if (record.OptionalSch.Pci >= 3)
                    {
                        continue;
                    }

                    var scanItem = new EpsCellScanDataItem
                                        {
                                            PschRp = new ReceivedSignalStrength(record.OptionalSch.PschRp, Unit.dBm), 
                                            SchRq = record.OptionalSch.SchRq, 
                                            SschRp = new ReceivedSignalStrength(record.OptionalSch.SschRp, Unit.dBm), 
                                            CarrierFrequencyOffset = record.OptionalCfo,
                                            TimeOffset = record.TimeOffset
                                        };

                    // CINR values are set together: both come from the record, or both are null.
                    if (record.OptionalCinr != null)
                    {
                        scanItem.RsCinr = record.OptionalCinr.RsCinr;
                        scanItem.SchCinr = record.OptionalCinr.SchCinr;
                    }
                    else
                    {
                        scanItem.RsCinr = null;
                        scanItem.SchCinr = null;
                    }

                    // Missing RS data is recorded as the invalid RSRQ/RSRP values rather than left
                    // unset.
                    if (record.OptionalRs != null)
                    {
                        scanItem.Rsrq = new EpsRsrq(record.OptionalRs.Rsrq);
                        scanItem.Rsrp = new EpsRsrp(record.OptionalRs.Rsrp);
                    }
                    else
                    {
                        scanItem.Rsrq = EpsRsrq.InvalidValue;
                        scanItem.Rsrp = EpsRsrp.InvalidValue;
                    }

                    scanItem.BchRssi = record.OptionalBchRp == null
                                           ? ReceivedSignalStrength.InvalidValue
                                           : new ReceivedSignalStrength(record.OptionalBchRp.Value, Unit.dBm);

                    // pci = pci + 3 * pcig ( 3 * 168 = 504 physical cells)
                    var pci = record.OptionalSch.Pci + (record.OptionalSch.Pcig * 3);

                    // The item is keyed by the combined PCI. For example, PCI 1 and PCIG 10 give 1
                    // + 30 = 31.
                    epsCellScanData.AddItem(pci, scanItem);
                }

                // Registration happens only after every record has been processed, so each
                // channel's full item set is passed at once.
                foreach (var epsCellScanData in earfcnToScan.Values)
                {
                    this.AddCellScan((int)msg.TaskId, epsCellScanData);
                }

                // Create is called once per decoded message, after all AddCellScan calls.
                this.Create(msg.UtcTime);
            }
        }

        /// <summary>
        /// Method to handle the DrtLteMeasurementDataVersion3 message.
        /// </summary>
        /// <param name="msg">The DrtLteMeasurementDataVersion3 Message data.</param>
        private void OnDrtLteMeasurementDataVersion3Message(DrtLteMeasurementDataVersion3 msg)
        {
            // An undecodable message is ignored entirely, with no AddCellScan and no Create.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            foreach (var dataRecord in msg.MeasurementRecords)
            {
                // Unlike the other handlers, these records are registered under the message's
                // ConfigurationId rather than a task id.
                this.ProcessDataRecord(msg.ConfigurationId, dataRecord);
            }

            this.Create(msg.UtcTime);
        }

        /// <summary>
        /// A method to process a data record from a DrtLteMeasurementDataVersion3 message.
        /// </summary>
        /// <param name="configurationId">Represents the ConfigurationID from the DrtLteMeasurementDataVersion3 message format.</param>
        /// <param name="dataRecord">A data record from a DrtLteMeasurementDataVersion3 message.</param>
        private void ProcessDataRecord(ushort configurationId, DrtLteMeasurementDataVersion3.MeasurementRecordsElement dataRecord)
        {
            // Records on an invalid channel produce nothing. There is no grouping dictionary here,
            // so two records on the same channel lead to two separate AddCellScan calls.
            var earfcn = new Earfcn(dataRecord.Channel);

            if (earfcn.IsValid)
            {
                var rssi = new ReceivedSignalStrength(dataRecord.ChannelRssi.RealValue, Unit.dBm);

                // This form of EpsCellScanData also carries the channel RSSI, the mapped bandwidth
                // and the mapped duplex mode.
                var cellRecord = new EpsCellScanData(
                    earfcn, 
                    rssi,
                    GetBandwidth(dataRecord.RssiBandwidth), 
                    GetDuplexMode(dataRecord.DuplexingDetected));

                // No PCI/PCIG range check is applied here, unlike the pilot-scan handler.
                foreach (var cell in dataRecord.CellMeasurements)
                {
                    var cellItem = new EpsCellScanDataItem();

                    ProcessCellRecord(cell, cellItem);

                    // pci = pci + 3 * pcig ( 3 * 168 = 504 physical cells)
                    var pci = cell.CellIndex.PCI + (cell.CellIndex.PCIG * 3);
                    
                    cellRecord.AddItem(pci, cellItem);
                }

                this.AddCellScan((int)configurationId, cellRecord);
            }
        }

        /// <summary>
        /// A method to append cell data on a epsCellRecord from a 
        /// DrtLteMeasurementDataVersion3 message.
        /// </summary>
        /// <param name="cellMeas">A cell measurement from a DrtLteMeasurementDataVersion3 message.</param>
        /// <param name="cellItem">The EpsCellScanDataItem to extract the data from the DrtLteMeasurementDataVersion3 message.</param>
        private static void ProcessCellRecord(DrtLteMeasurementDataVersion3.MeasurementRecordsElement.CellMeasurementsElement cellMeas, EpsCellScanDataItem cellItem)
        {
            // Each optional group fills only its own fields. When a group is absent, its fields
            // keep whatever the new item already holds.
            if (cellMeas.OptionalBchRp != null)
            {
                cellItem.BchRssi = new ReceivedSignalStrength(cellMeas.OptionalBchRp.BchRp.RealValue, Unit.dBm);
            }

            if (cellMeas.OptionalCfo != null)
            {
                cellItem.CarrierFrequencyOffset = cellMeas.OptionalCfo.Cfo.RealValue;
            }

            // All four SCH values come from the same measurement block, so they are set together
            // or not at all.
            if (cellMeas.OptionalSch != null)
            {
                cellItem.PschRp = new ReceivedSignalStrength(cellMeas.OptionalSch.schMeasurementData.PschRp.RealValue, Unit.dBm);
                cellItem.SchCinr = cellMeas.OptionalSch.schMeasurementData.SchCinr.RealValue;
                cellItem.SchRq = cellMeas.OptionalSch.schMeasurementData.SchRq.RealValue;
                cellItem.SschRp = new ReceivedSignalStrength(cellMeas.OptionalSch.schMeasurementData.SschRp.RealValue, Unit.dBm);
            }

            // These start as null and invalid, so they are still stored that way if the matrix has
            // no entries.
            double? rsCinr = null;
            var rsrq = EpsRsrq.InvalidValue;
            var rsrp = EpsRsrp.InvalidValue;

            bool cinrSet = false;

            if (cellMeas.OptionalMimoRs != null)
            {
                // Only the first four matrix rows are examined. For example, a matrix of 6 rows
                // gives a limit of 4, and one of 2 rows gives 2.
                int limit = Math.Min(4, cellMeas.OptionalMimoRs.RsMeasurementMatrix.Count);

                for (int index = 0; index < limit; ++index)
                {
                    NORRIRA.Decoder.Messages.Drt.DrtLteMeasurementDataVersion3.MeasurementRecordsElement.CellMeasurementsElement.TagMimoRs.RsMeasurementMatrixElement matrix = cellMeas.OptionalMimoRs.RsMeasurementMatrix[index];
                    for (int antennaIndex = 0; antennaIndex < matrix.RsMeasurementData.Count; ++antennaIndex)
                    {
                        IeRsMeasurementData rsMeasurementDataNode = matrix.RsMeasurementData[antennaIndex];

                        // Technique to get the first CINR value
                        if (!cinrSet)
                        {
                            // The first entry's CINR is taken whatever its value. Later entries
                            // never replace it.
                            rsCinr = rsMeasurementDataNode.RsCinr.RealValue;
                            cinrSet = true;
                        }

                        // Technique to get the first valid rsrp value in the list
                        if (!rsrp.Valid)
                        {
                            // A new RSRP is built from each entry until one reports Valid. That
                            // first valid value is then kept.
                            rsrp = new EpsRsrp(rsMeasurementDataNode.RsRp.RealValue);
                        }

                        // Technique to get the first valid rsrq value in list
                        if (!rsrq.Valid)
                        {
                            rsrq = new EpsRsrq(rsMeasurementDataNode.RsRq.RealValue);
                        }
                    }
                }

                // These three are assigned only when MIMO RS data is present, even if none of the
                // values turned out valid.
                cellItem.Rsrp = rsrp;
                cellItem.Rsrq = rsrq;
                cellItem.RsCinr = rsCinr;
            }

            if (cellMeas.OptionalTimeOffset != null)
            {
                cellItem.TimeOffset = cellMeas.OptionalTimeOffset.TimeOffset.RealValue;
            }

            if (cellMeas.OptionalDelaySpread != null)
            {
                // The delay spread is truncated toward zero by the cast to int.
                cellItem.DelaySpread = (int)cellMeas.OptionalDelaySpread.DelaySpread.RealValue;
            }
        }

        #region DrtLteMeasurementDataMessage processing

        /// <summary>
        /// Only FDD and TDD map to a mode. Any other decoder value gives EpsDuplexMode.Invalid.
        /// </summary>
        private static EpsDuplexMode GetDuplexMode(NORRIRA.Decoder.Messages.Drt.Duplexing duplexMode)
        {
            switch (duplexMode)
            {
                case NORRIRA.Decoder.Messages.Drt.Duplexing.DuplexingFdd:
                    return EpsDuplexMode.Fdd;

                case NORRIRA.Decoder.Messages.Drt.Duplexing.DuplexingTDD:
                    return EpsDuplexMode.Tdd;
            }

            return EpsDuplexMode.Invalid;
        }

        /// <summary>
        /// Six decoder bandwidths map one-to-one by name. Anything else is reported as Undetected.
        /// </summary>
        private static ScannedBandwidth GetBandwidth(NORRIRA.Decoder.Messages.Drt.Bandwidth bw)
        {
            switch (bw)
            {
                case NORRIRA.Decoder.Messages.Drt.Bandwidth.BandwidthThirdThenHalf:
                    return ScannedBandwidth.BandwidthThirdThenHalf;
                case NORRIRA.Decoder.Messages.Drt.Bandwidth.BandwidthNinePointSixMhz:
                    return ScannedBandwidth.BandwidthNinePointSixMhz;
                case NORRIRA.Decoder.Messages.Drt.Bandwidth.BandwidthSixPointFiveMhz:
                    return ScannedBandwidth.BandwidthSixPointFiveMhz;
                case NORRIRA.Decoder.Messages.Drt.Bandwidth.BandwidthThreePointFiveMHz:
                    return ScannedBandwidth.BandwidthThreePointFiveMHz;
                case NORRIRA.Decoder.Messages.Drt.Bandwidth.BandwidthOnePointFourMhz:
                    return ScannedBandwidth.BandwidthOnePointFourMhz;
                case NORRIRA.Decoder.Messages.Drt.Bandwidth.BandwidthTwenty:
                    return ScannedBandwidth.BandwidthTwenty;
            }

            return ScannedBandwidth.Undetected;
        }

        private void OnDrtLteMeasurementDataMessage(DrtLteMeasurementData msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Groups records by channel, as the pilot-scan handler does, and builds one entry per
            // valid channel that has a detected PSCH.
            var earfcnToScan = new Dictionary<Earfcn, EpsCellScanData>();

            foreach (var record in msg.MeasurementDataRec)
            {
                var earfcn = new Earfcn(record.Channel);

                if (!earfcn.IsValid)
                {
                    continue;
                }

                // When no PSCH is detected, the channel is removed through the inherited Remove
                // overload. This happens as the record is reached, so a later record for the same
                // channel in this message can still add it back.
                if (record.measurementData.PschDetected == 0)
                {
                    this.Remove(earfcn);
                    continue;
                }

                if (!earfcnToScan.ContainsKey(earfcn))
                {
                    earfcnToScan.Add(earfcn, new EpsCellScanData(earfcn));
                }

                var epsCellScanData = earfcnToScan[earfcn];

                var scanItem = new EpsCellScanDataItem();
                // BCH RSSI counts only when the record enables it. Otherwise the invalid value is
                // stored.
                scanItem.BchRssi = record.measurementEnable.EnableBchRssi == 0 ? ReceivedSignalStrength.InvalidValue : 
                                   new ReceivedSignalStrength(record.measurementData.BchRssi, Unit.dBm);
                scanItem.CarrierFrequencyOffset = record.measurementData.CFO;
                scanItem.PschRp = new ReceivedSignalStrength(record.measurementData.PschRssi, Unit.dBm);
                scanItem.RsCinr = record.measurementData.RsCinr;
                scanItem.Rsrq = new EpsRsrq(record.measurementData.RSRQ);
                scanItem.Rsrp = new EpsRsrp(record.measurementData.RSRP);
                scanItem.SchCinr = record.measurementData.SchCinr;
                scanItem.SchRq = record.measurementData.SchRQ;
                scanItem.SschRp = new ReceivedSignalStrength(record.measurementData.SschRssi, Unit.dBm);
                scanItem.TimeOffset = record.measurementData.TimeOffset;

                // pci = pci + 3 * pcig ( 3 * 168 = 504 physical cells)
                var pci = record.measurementData.PCI + (record.measurementData.PCIG * 3);

                epsCellScanData.AddItem(pci, scanItem);
            }

            foreach (var epsCellScanData in earfcnToScan.Values)
            {
                // Channels are registered under the message's TaskId, cast to int.
                this.AddCellScan((int)msg.TaskId, epsCellScanData);
            }

            this.Create(msg.UtcTime);
        }

        private void OnDrtLteStopPilotScanMessage(DrtLteStopPilotScan msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Removal is by task id, the same id that the pilot-scan and measurement handlers use
            // with AddCellScan.
            this.Remove((int)msg.TaskId);

            // Create still follows the removal, so the change is reported even though no scan data
            // is added.
            this.Create(msg.UtcTime);
        }

        #endregion
    }
}
