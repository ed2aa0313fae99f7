/*
 * Reads the GSM band capability and the current cell lock from the device, and sets a new lock, by
 * posting request items to RequestPort and blocking on a ManualResetEvent until the response
 * handler has run. Each item pairs an encoded request with the response identity it waits for and
 * a handler that decodes the reply, checks for result code 0 and signals the event. A successful
 * CurrentLock read also stores the selection type in a field that CurrentLockType returns. Lock
 * reads CurrentLock first and sends a set request only when the lock differs.
 * GetGsmCurrentCellSelection turns the ranges and channel lists of a response into
 * LockInformation.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    internal class CellLockSonyGsmModule : CellLockSonyBaseModule, ICellLockModule
    {
        /// <summary>
        /// Written only by the CurrentLock handler on a successful response, so it holds the enum's
        /// default value until the first successful read.
        /// </summary>
        private CellSelectionType currentCellSelectionType;

        public Technology Capability
        {
            get
            {
                // WaitOne has no timeout, so the getter returns only after the handler has called
                // Set.
                var done = new ManualResetEvent(false);
                var technology = new Technology(Gsm.TechnologyDescriptor);

                // Calls Set on every path, so a reply that fails to decode or has a nonzero result
                // code still releases the getter, which then returns a technology with no bands.
                var tryAddBandHandler = new Action<NORRIRA.DataModel.Message>(message =>
                                            {
                                                var bandCtrlGetResponseMsg = message as QualcommNorriraGsmBandCtrlGetResponse;
                                                if (bandCtrlGetResponseMsg != null &&
                                                    bandCtrlGetResponseMsg.TryDecodeMessage() &&
                                                    bandCtrlGetResponseMsg.result.code == 0)
                                                {
                                                    var gsmBandCapability = bandCtrlGetResponseMsg.PLATFORM.GSM_BAND_CAPABILITY;
                                                    var bands = BandConverter.ToGsmBandCollection(gsmBandCapability);
                                                    foreach(var b in bands)
                                                    {
                                                        // Null entries from the band conversion are skipped
                                                        // rather than added.
                                                        if (b == null) continue;
                                                        technology.Add(b);
                                                    }
                                                }

                                                done.Set();
                                            });

                var bandCtrlGetRequestMsg = new NorriraGsmBandCtrlGet();
                bandCtrlGetRequestMsg.SetGetItem();

                // The response identity selects which reply is handed to the handler.
                RequestPort.Post(new CellLockRequestItem(bandCtrlGetRequestMsg.Request, 
                                                         CellLockMessageIdentities.NorriraGsmBandCtrlGetResponse,
                                                         tryAddBandHandler));

                done.WaitOne();

                return technology;
            }
        }

        public LockInformation CurrentLock
        {
            get
            {
                LockInformation lockInformation;
                var done = new ManualResetEvent(false);
                // Stays null unless a successful reply is decoded, so callers must handle a null
                // lock.
                lockInformation = null;
                var getHandler = new Action<NORRIRA.DataModel.Message>(message =>
                {
                    var cellCtrlGetResponseMsg = message as QualcommNorriraGsmCellCtrlGetResponse;
                    if (cellCtrlGetResponseMsg != null && cellCtrlGetResponseMsg.TryDecodeMessage() && cellCtrlGetResponseMsg.result.code == 0)
                    {
                        // The raw selection type from the reply is cast straight to the enum and
                        // kept for CurrentLockType.
                        currentCellSelectionType = (CellSelectionType)cellCtrlGetResponseMsg.type.selectionType;
                        lockInformation = GetGsmCurrentCellSelection(cellCtrlGetResponseMsg);
                    }
                    done.Set();
                });

                var getGsmCellRequestMsg = new NorriraGsmCellCtrlGet();
                getGsmCellRequestMsg.SetGetItem();

                RequestPort.Post(new CellLockRequestItem(getGsmCellRequestMsg.Request,
                                                         CellLockMessageIdentities.NorriraGsmCellCtrlGetResponse,
                                                         getHandler));
                done.WaitOne();                    
                return lockInformation;
            }
        }


        public CellSelectionType CurrentLockType
        {
            // Sends no request of its own: the value is from the last successful CurrentLock read,
            // including the one that Lock makes.
            get { return (CellSelectionType)(byte)currentCellSelectionType; }
        }

        public CellSelectionOptions SupportedOptions
        {
            // Combines four option flags into one value.
            get { return (CellSelectionOptions)((int)CellSelectionOptions.WholeRange | (int)CellSelectionOptions.SpecificRange | (int)CellSelectionOptions.SpecificCells | (int)CellSelectionOptions.SpecifcCodes); }
        }

        public CellSelectionType SupportedLockType
        {
            get { return CellSelectionType.preventAndAllow; }
        }

        public bool Lock(LockInformation lockInformation)
        {          
            // Anonymous type properties are read-only, so the handler replaces the captured
            // instance instead of changing it. The default of true is returned when the current
            // lock already compares equal and nothing is sent.
            var replacementProcessSuccessIndicatior = new { success = true };
            // Reading CurrentLock makes a full get round trip and refreshes the stored selection
            // type before the comparison.
            if (CurrentLock != lockInformation)
            {
                // Set to false before sending, so a reply that is not a set response or fails to
                // decode leaves the result false.
                replacementProcessSuccessIndicatior = new { success = false };
                var done = new ManualResetEvent(false);
                var norriraGsmCellCtrlSetRequestMsg = new NorriraGsmCellCtrlSet();

                switch (lockInformation.CellSelectionType)
                {
                    // Allow and prevent carry the cell selection element built from
                    // lockInformation; off sends only the lock-off setting.
                    case CellSelectionType.allow:
                        norriraGsmCellCtrlSetRequestMsg.SetLockAllow();
                        norriraGsmCellCtrlSetRequestMsg.AddGsmCellSelectionIE(lockInformation);
                        break;
                    case CellSelectionType.prevent:
                        norriraGsmCellCtrlSetRequestMsg.SetLockPrevent();
                        norriraGsmCellCtrlSetRequestMsg.AddGsmCellSelectionIE(lockInformation);
                        break;
                    case CellSelectionType.off:
                        norriraGsmCellCtrlSetRequestMsg.SetLockOff();
                        break;
                    default:
                        break;
                }

                var cellChangeHandler = new Action<NORRIRA.DataModel.Message>(message =>
                                            {
                                                var norriraGsmCellCtrlSetResponseMsg = message as QualcommNorriraGsmCellCtrlSetResponse;
                                                if (norriraGsmCellCtrlSetResponseMsg != null &&
                                                    norriraGsmCellCtrlSetResponseMsg.TryDecodeMessage())
                                                {
                                                    // The result is true only for result code 0.
                                                    replacementProcessSuccessIndicatior = new { success = norriraGsmCellCtrlSetResponseMsg.result.code == 0 ? true : false };
                                                }
                                                done.Set();
                                            }
                                        );

                RequestPort.Post(new CellLockRequestItem(norriraGsmCellCtrlSetRequestMsg.Request,
                    CellLockMessageIdentities.NorriraGsmCellCtrlSetResponse,
                    cellChangeHandler));
                
                // Blocks until the handler has replaced the indicator, so the return below sees
                // the handler's value.
                done.WaitOne();
            }
            return replacementProcessSuccessIndicatior.success;
        }

        public int MaximumNumberOfChannels
        {
            get { return 200; }
        }

        public int MaximumNumberOfCodes
        {
            get { return 200; }
        }

        /// <summary>
        /// One code per channel matches the read side, where each cell gets the single code 0.
        /// </summary>
        public int MaximumNumberOfCodesPerChannel
        {
            get { return 1; }
        }

        public int MaximumNumberOfRanges
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns null when no range or channel in the reply resolves to a known GSM channel, even
        /// if the reply listed entries.
        /// </summary>
        static private LockInformation GetGsmCurrentCellSelection(QualcommNorriraGsmCellCtrlGetResponse cellCtrlGetResponseMsg)
        {
            bool flag = false;
            LockInformation lockInformation = null;
            List<CellSelection> cells = new List<CellSelection>();
            List<CellRangeSelection> ranges = new List<CellRangeSelection>();
            var cellSelectionType = (CellSelectionType)cellCtrlGetResponseMsg.type.selectionType;

            // Without the ranges part only the channel list, if present, is read.

            if (cellCtrlGetResponseMsg.OptionalRANGES != null && cellCtrlGetResponseMsg.OptionalRANGES.ARFCN_RANGES_LENGTH > 0)
            {
                for (int i = 0; i < cellCtrlGetResponseMsg.OptionalRANGES.ARFCN_RANGES_LENGTH; i++)
                {
                    ushort startChannelNumber = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].startArfcn.channelNumber;
                    byte startBand = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].startArfcn.band;
                    // A band value of 10 shifts the channel number by 1024 before lookup; for
                    // example channel 50 with band 10 is looked up as 1074.
                    if (startBand == 10)
                        startChannelNumber += 1024;

                    ushort endChannelNumber = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].endArfcn.channelNumber;
                    byte endBand = cellCtrlGetResponseMsg.OptionalRANGES.arfcnRanges[i].endArfcn.band;
                    if (endBand == 10)
                        endChannelNumber += 1024;

                    // A range is added only when both its start and its end resolve to a channel.
                    BandChannel startChannel = CellLockChannelHelper.FindChannel(Gsm.AllBands, startChannelNumber, true);
                    BandChannel endChannel = CellLockChannelHelper.FindChannel(Gsm.AllBands, endChannelNumber, true);
                    if (startChannel != null && endChannel != null)
                    {
                        CellRangeSelection range = new CellRangeSelection(startChannel.Descriptor, endChannel.Descriptor);
                        ranges.Add(range);
                        flag = true;
                    }

                }
            }

            if (cellCtrlGetResponseMsg.OptionalARFCN != null)
            {
                var length = cellCtrlGetResponseMsg.OptionalARFCN.GSM_CELL_LIST_LENGTH;
                if (length > 0)
                {
                    for (int i = 0; i < length; i++)
                    {
                        // Each list entry is converted the same way as the range ends: the band 10
                        // shift first, then the lookup across all GSM bands.
                        ushort channelNumber = cellCtrlGetResponseMsg.OptionalARFCN.arfcnList[i].channelNumber;
                        byte band = cellCtrlGetResponseMsg.OptionalARFCN.arfcnList[i].band;
                        if (band == 10)
                            channelNumber += 1024;

                        var channel = CellLockChannelHelper.FindChannel(Gsm.AllBands, channelNumber, true);
                        // Entries whose channel is not found are dropped without marking the
                        // result as found.
                        if (channel != null)
                        {
                            // The reply gives channels only, so each cell is given the single code
                            // 0.
                            List<ushort> codes = new List<ushort>() { 0 };
                            CellSelection cell = new CellSelection(channel.Descriptor, codes);
                            cells.Add(cell);
                            flag = true;
                        }

                    }
                }
            }
            // Set when at least one range or cell resolved; ranges and cells may be empty lists in
            // the result.
            if (flag)
                lockInformation = new LockInformation(cellSelectionType, Gsm.TechnologyDescriptor, ranges, cells, false);
            return lockInformation;
        }
    }
}
