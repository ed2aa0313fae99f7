using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.RohdeSchwarz.Internal
{
    [ComposerDependency(MessageIdentity.RohdeSchwarzStartCpichScanMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RohdeSchwarzEquipment)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzWcdmaMeasurementResultMessage)]
    [ComposerDependency(MessageIdentity.RohdeSchwarzStopCpichScanMessage)]
    public class WcdmaPilotScanComposer : Shared.WcdmaPilotScanComposer
    {
        private readonly List<WcdmaPilotScanData> scanDataList;
        private readonly Dictionary<Uarfcn, int> uarfcnToIndex;
        private bool isRunning;

        public WcdmaPilotScanComposer()
        {
            scanDataList = new List<WcdmaPilotScanData>();
            uarfcnToIndex = new Dictionary<Uarfcn, int>();

            // In case there hasn't been a WcdmaStartScanMessage, at least start composing the first items now
            isRunning = true;
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<RohdeSchwarzWcdmaMeasurementResult>
                        (msg => msg.IsMessage(MessageIdentity.RohdeSchwarzWcdmaMeasurementResultMessage), OnRohdeSchwarzWcdmaMeasurementResult),
                    ComposerTaskBuilder.Receive<RohdeSchwarzStopCpichScan>
                        (msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStopCpichScanMessage), OnRohdeSchwarzStopCpichScan),
                    ComposerTaskBuilder.Receive<RohdeSchwarzStartCpichScan>
                        (msg => msg.IsMessage(MessageIdentity.RohdeSchwarzStartCpichScanMessage), OnRohdeSchwarzStartCpichScan)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPilotScanComposer();
        }

        private static bool IsValidityOfScanDataOk(WcdmaPilotScanDataItem dataBlock, ushort pilotId, ReceivedSignalStrength io)
        {
            if (pilotId > 511)
            {
                return false; // Not valid PROD ID
            }

            if (dataBlock.PeakEcIo.IsValid)
            {
                if (io.IsValid)
                {
                    double? ioInDBm = io.ToDouble(Unit.Dbm);
                    double? peakInDb = dataBlock.PeakEcIo.ToDouble(Unit.Decibel);
                    if (ioInDBm != null && peakInDb != null && (ioInDBm + peakInDb > 0))
                    {
                        // IO power + EcIo must not be greater than zero. If it is, the scanned item will be rejected.
                        return false;
                    }
                }
            }
            return true;
        }

        private void OnRohdeSchwarzWcdmaMeasurementResult(RohdeSchwarzWcdmaMeasurementResult msg)
        {
            // If a StartScanMessage hasn't been received before receiving a CpichScan, a default
            // WcdmaPilotScanData should be created.
            if (msg.TryDecodeMessage() && msg.PCPichCirValues.Count > 0)
            {
                if (!isRunning)
                {
                    return;
                }

                for (short index = 0; index < msg.PCPichCirValues.Count; index++)
                {
                    WcdmaPilotScanData curScanData = new WcdmaPilotScanData(msg.Uarfcn);

                    foreach (PCPichCir item in msg.PCPichCirValues)
                    {
                        WcdmaPilotScanDataItem scanDataItem = new WcdmaPilotScanDataItem();

                        AddAggregatedEcIo(item, scanDataItem);

                        AddInBandPower(item, scanDataItem);

                        AddSir(item, scanDataItem);

                        AddDelaySpread(scanDataItem, item);

                        AddPeakSchEcIo(item, scanDataItem);

                        AddTimeOffset(scanDataItem, item);

                        AddScramblingCode(scanDataItem, item);

                        if (!scanDataItem.IsAnyValueValid() || 
                            !IsValidityOfScanDataOk(scanDataItem, (ushort)(item.OptionalExtendedScramblingCode.ScramblingCode / 16), scanDataItem.Io))
                        {
                            continue;
                        }

                        curScanData.AddItem(scanDataItem);
                    }

                    if (curScanData.Valid)
                    {
                        AddScanData(curScanData);
                    }
                }
                // Wait until all items are collected before exposing anything
                if (scanDataList.Count > 0)
                {
                    CreateWcdmaPilotScan(msg.UtcTime, scanDataList);
                }
            }
            else if (msg.TryDecodeMessage() && msg.PCPichCirValues.Count == 0 && isRunning)
            {
                WcdmaPilotScanData curScanData = new WcdmaPilotScanData(msg.Uarfcn);
                AddScanData(curScanData);
                CreateWcdmaPilotScan(msg.UtcTime, scanDataList);
            }
        }

        private static void AddScramblingCode(WcdmaPilotScanDataItem scanDataItem, PCPichCir item)
        {

            if (item.OptionalExtendedScramblingCode != null)
            {
                scanDataItem.ScramblingCode = new ScramblingCode((short)item.OptionalExtendedScramblingCode.ScramblingCode, true);
            }
                
        }

        private static void AddTimeOffset(WcdmaPilotScanDataItem scanDataItem, PCPichCir item)
        {
            scanDataItem.TimeOffset = (int)Math.Round(item.TimeDelayChannelImpulseResponseSamples / 6.5536e6 * 3.84e6);
        }

        private static void AddPeakSchEcIo(PCPichCir item, WcdmaPilotScanDataItem scanDataItem)
        {
            EcIo maxValueSch = EcIo.InvalidValue;
            EcIo maxValuePsch = EcIo.InvalidValue;

            foreach (PeakInformation peakInformation in item.Peaks)
            {
                if (peakInformation.OptionalSchPowerValues != null)
                {
                    double? sschMaxValue = peakInformation.OptionalSchPowerValues.SSchCodePower.ToDouble(Unit.Dbm);
                    double? pSschMaxValue = peakInformation.OptionalSchPowerValues.PSchCodePower.ToDouble(Unit.Dbm);
                    double? inBandPower = peakInformation.OptionalSchPowerValues.InBandPower.ToDouble(Unit.Dbm);

                    if (sschMaxValue != null && inBandPower != null)
                    {
                        if (!maxValueSch.IsValid)
                        {
                            maxValueSch = new EcIo(sschMaxValue.Value - inBandPower.Value, Unit.Decibel);
                        }
                        else
                        {
                            EcIo newValueSch = new EcIo(sschMaxValue.Value - inBandPower.Value, Unit.Decibel);
                            if (newValueSch > maxValueSch)
                            {
                                maxValueSch = newValueSch;
                            }
                        }
                    }

                    if (pSschMaxValue != null && inBandPower != null)
                    {
                        if (!maxValuePsch.IsValid)
                        {
                            maxValuePsch = new EcIo(pSschMaxValue.Value - inBandPower.Value, Unit.Decibel);
                        }
                        else
                        {
                            EcIo newValuePsch = new EcIo(pSschMaxValue.Value - inBandPower.Value, Unit.Decibel);
                            if (newValuePsch > maxValuePsch)
                            {
                                maxValuePsch = newValuePsch;
                            }
                        }
                    }
                }
            }

            if (maxValueSch.IsValid)
            {
                scanDataItem.SschEcIo = maxValueSch;
            }

            if (maxValuePsch.IsValid)
            {
                scanDataItem.PschEcIo = maxValuePsch;
            }
        }

        private static void AddDelaySpread(WcdmaPilotScanDataItem scanDataItem, PCPichCir item)
        {
            scanDataItem.DelaySpread = (short)Math.Round(item.RootMeanSquareDelay);
        }

        private static void AddSir(PCPichCir item, WcdmaPilotScanDataItem scanDataItem)
        {
            double? mostpower = item.ReceivedSignalCodePower.ToDouble(Unit.Dbm);
            if (mostpower != null)
            {
                double? powers = item.InterferenceSignalCodePower.ToDouble(Unit.Dbm);
                double? pow = item.ReceivedSignalCodePower.ToDouble(Unit.Dbm);
                if (powers != null && pow != null)
                {
                    scanDataItem.Sir = pow.Value - powers.Value;
                }
            }
        }

        private static void AddInBandPower(PCPichCir item, WcdmaPilotScanDataItem scanDataItem)
        {
            if (item.InBandPower.IsValid)
            {
                scanDataItem.Io = item.InBandPower;
            }
        }

        private static void AddAggregatedEcIo(PCPichCir item, WcdmaPilotScanDataItem scanDataItem)
        {
            double? mostpower = item.ReceivedSignalCodePower.ToDouble(Unit.Dbm);
            if (mostpower != null)
            {
                double? power = item.InBandPower.ToDouble(Unit.Dbm);
                double? first = item.ReceivedSignalCodePower.ToDouble(Unit.Dbm);
                if (first != null && power != null)
                {
                    scanDataItem.AggregatedEcIo = new EcIo(first.Value - power.Value, Unit.Decibel);
                    scanDataItem.PeakEcIo = scanDataItem.AggregatedEcIo;
                }
            }
        }

        private void AddScanData(WcdmaPilotScanData curScanData)
        {
            int curItemIndex;
            if (uarfcnToIndex.TryGetValue(curScanData.ScannedUarfcn, out curItemIndex))
            {
                // We've got this UARFCN already!
                scanDataList[curItemIndex] = curScanData;
            }
            else
            {
                // UARFCN not found, add a new item
                scanDataList.Add(curScanData);
                uarfcnToIndex.Add(curScanData.ScannedUarfcn, scanDataList.Count - 1);
            }
        }
        
        private void ResetAllData()
        {
            ClearAllData();
            scanDataList.Clear();
            uarfcnToIndex.Clear();
        }

        private void OnRohdeSchwarzStopCpichScan(RohdeSchwarzStopCpichScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetAllData();
                Create(msg.UtcTime);
                isRunning = false;
            }
        }

        private void OnRohdeSchwarzStartCpichScan(RohdeSchwarzStartCpichScan msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetAllData();
                int index = 0;

                foreach (int uarfcn in msg.Channels)
                {
                    uarfcnToIndex.Add(new Uarfcn((short)uarfcn), index++);
                    scanDataList.Add(new WcdmaPilotScanData(new Uarfcn((short)uarfcn)));
                }

                isRunning = true;
            }
        }
    }
}
