/*
 * Reads and sets WCDMA cell locks by exchanging messages with the device, and reports fixed lock
 * limits. Each device query follows the same pattern: build a request, create a handler that
 * decodes the expected response and then signals a ManualResetEvent, post both in a
 * CellLockRequestItem to RequestPort, and block on the event until the handler runs. Results reach
 * the caller through local variables captured by the handler. The CurrentLock getter also records
 * whether a lock is active in currentCellSelectionType, which CurrentLockType returns, so
 * CurrentLockType reflects the most recent CurrentLock read.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Band = NORRIRA.Business.Band;
    using System.Collections.Generic;
    using System.Threading;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.IdentityRepository;

    internal class CellLockSonyWcdmaModule : CellLockSonyBaseModule, ICellLockModule
    {
        /// <summary>
        /// These are sentinels compared against the stay-on-cell config: a UARFCN or SC equal to
        /// them is treated as unset.
        /// </summary>
        private const ushort InvalidUarfcn = 65535;
        private const ushort InvalidSc = 512;
        private CellSelectionType currentCellSelectionType;

        public Technology Capability
        {
            get
            {
                using (var done = new ManualResetEvent(false))
                {
                    var technology = new Technology(Wcdma.TechnologyDescriptor);

                    var responseHandler = new System.Action<Message>(
                        (Message message) =>
                        {
                            var response = message as QualcommNorriraWcdmaBandCtrlGetResponse;

                            // A non-zero result code or a failed decode leaves technology with no
                            // bands, so the getter still returns a Technology object.
                            if (response != null && response.TryDecodeMessage() && response.result.code == 0)
                            {
                                uint bands = response.PLATFORM.WCDMA_BAND_CAPABILITY;
                                BandCollection channels = Utility.BandConverter.ToWcdmaBandCollection(bands);
                                foreach (Band channel in channels)
                                {
                                    if (channel != null)
                                    {
                                        technology.Add(channel);
                                    }
                                }
                            }

                            // The event is signalled on every path through the handler, including
                            // failed decodes, so the waiting getter resumes once the handler runs.
                            done.Set();
                        });

                    var request = new NorriraWcdmaBandCtrlGet();
                    request.SetGetItem();

                    this.RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraWcdmaBandCtrlGetResponse, responseHandler));

                    done.WaitOne();

                    return technology;
                }
            }
        }

        public LockInformation CurrentLock
        {
            get
            {
                using (var done = new ManualResetEvent(false))
                {
                    LockInformation lockInformation = null;

                    var responseHandler = new System.Action<Message>(
                        (Message message) =>
                        {
                            var response = message as QualcommNorriraWcdmaStayOnCellGetResponse;
                            if (response != null && response.TryDecodeMessage())
                            {
                                if (response.result.code == 0)
                                {
                                    // Only both sentinels together mean no lock (All); any other
                                    // pair counts as Specific. So a set UARFCN with SC 512 is
                                    // Specific, with a channel and no cell codes.
                                    if ((response.config.UARFCN == InvalidUarfcn) && response.config.SC == InvalidSc)
                                    {
                                        this.currentCellSelectionType = CellSelectionType.All;
                                    }
                                    else
                                    {
                                        this.currentCellSelectionType = CellSelectionType.Specific;
                                    }

                                    // When decoding fails or the code is non-zero, lockInformation
                                    // stays null and currentCellSelectionType keeps its previous
                                    // value.
                                    lockInformation = GetWcdmaCurrentCellSelection(this.currentCellSelectionType, response);
                                }
                            }

                            done.Set();
                        });

                    var request = new NorriraWcdmaStayOnCellGet();
                    request.SetGetItem();

                    this.RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraWcdmaStayOnCellGetResponse, responseHandler));

                    done.WaitOne();

                    return lockInformation;
                }
            }
        }

        public CellSelectionType CurrentLockType
        {
            get
            {
                return currentCellSelectionType;
            }
        }

        public CellSelectionOptions SupportedOptions
        {
            get
            {
                return CellSelectionOptions.Cells | CellSelectionOptions.All;
            }
        }

        public CellSelectionType SupportedLockType
        {
            get
            {
                return CellSelectionType.Specific;
            }
        }

        /// <summary>
        /// Reads CurrentLock first, which is a full device round trip that also refreshes
        /// currentCellSelectionType. A set request is sent only when the result differs from
        /// lockInformation; otherwise the method returns true without contacting the device again.
        /// </summary>
        public bool Lock(LockInformation lockInformation)
        {
            var success = true;
            if (CurrentLock != lockInformation)
            {
                // Success is assumed false until a decoded response with result code 0 arrives, so
                // an unexpected or undecodable response reports false.
                success = false;
                using (var done = new ManualResetEvent(false))
                {
                    var request = new NorriraWcdmaStayOnCellSet();
                    request.AddWcdmaCellSelectionIE(lockInformation);

                    var responseHandler = new System.Action<Message>(
                        (Message message) =>
                        {
                            var response = message as QualcommNorriraWcdmaStayOnCellSetResponse;
                            if (response != null && response.TryDecodeMessage())
                            {
                                success = response.result.code == 0;
                            }

                            done.Set();
                        });

                    this.RequestPort.Post(new CellLockRequestItem(request.Request, MessageIdentity.QualcommNorriraWcdmaStayOnCellSetResponse, responseHandler));

                    done.WaitOne();
                }
            }

            return success;
        }

        /// <summary>
        /// The fixed limits are one channel and one cell code per lock and no ranges, matching the
        /// single UARFCN and SC held in the stay-on-cell config.
        /// </summary>
        public int MaximumNumberOfChannels
        {
            get
            {
                return 1; 
            }
        }

        public int MaximumNumberOfCodes
        {
            get
            {
                return 1; 
            }
        }

        public int MaximumNumberOfCodesPerChannel
        {
            get
            {
                return 1; 
            }
        }

        public int MaximumNumberOfRanges
        {
            get
            {
                return 0; 
            }
        }

        /// <summary>
        /// Converts the stay-on-cell config into LockInformation with no range selections. A
        /// sentinel UARFCN gives no cell selections. Otherwise one selection holds the channel
        /// found for that UARFCN among all WCDMA bands, with the SC as its only code unless SC is
        /// the sentinel. For example, a valid UARFCN with SC 200 yields one selection with codes
        /// [200].
        /// </summary>
        private static LockInformation GetWcdmaCurrentCellSelection(CellSelectionType selection, QualcommNorriraWcdmaStayOnCellGetResponse cellCtrlGetResponseMsg)
        {
            var cellSelections = new List<CellSelection>();
            var cellRangeSelections = new List<CellRangeSelection>();

            if (cellCtrlGetResponseMsg.config.UARFCN != InvalidUarfcn)
            {
                var channel = CellLockChannelHelper.FindChannel(Wcdma.AllBands, cellCtrlGetResponseMsg.config.UARFCN, false);

                var cellCodes = new List<ushort>();
                if (cellCtrlGetResponseMsg.config.SC != InvalidSc)
                {
                    cellCodes.Add(cellCtrlGetResponseMsg.config.SC);
                }

                cellSelections.Add(new CellSelection(channel.Descriptor, cellCodes));
            }

            return new LockInformation(selection, Wcdma.TechnologyDescriptor, cellRangeSelections, cellSelections, false);
        }
    }
}
