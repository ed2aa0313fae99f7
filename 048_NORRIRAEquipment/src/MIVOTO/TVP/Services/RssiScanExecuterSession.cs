/*
 * Runs an RSSI scan on the attached UE over a TVP channel. Start calls StartScan, which reads the
 * UE's current RAT, GSM band and cell-selection controls into the three previous* fields before
 * pushing new band, channel, scan-mode and RAT settings, and then blocks on the session context.
 * On cancellation or an execution failure, StopScan switches the UE back to normal scan mode and
 * Restore replays the saved fields. The reads must therefore come before any Set command.
 * MakeRanges packs the selected channels into at most three ARFCN ranges plus a list of leftover
 * single channels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.MIVOTO.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.DataModel;
using NORRIRA.Services.Settings;
using RssiScanSettings = NORRIRA.Services.Settings.RssiScanSettings;

namespace NORRIRA.Equipment.MIVOTO.TVP.Services
{
    /// <summary>
    /// Session for one RSSI scan; its saved-state fields live as long as the session, so Start is
    /// expected to run once per instance.
    /// </summary>
    class RssiScanExecuterSession:TvpServiceExecuterBaseSession<RssiScanSettings,SessionResult>
    {
        //---------------------------------------------
        // Fields
        //---------------------------------------------
        #region Fields

        const int MaxSingleChannels = 200;
        /// <summary>
        /// MakeRanges keeps at most MaxRanges ranges; MaxSingleChannels caps how many individual
        /// channels may be sent, either as leftovers or as a plain list.
        /// </summary>
        const int MaxRanges = 3;

        /// <summary>
        /// Filled by StartScan from the UE's replies and read by Restore; this one stays null on a
        /// K790, whose RAT steps are skipped on both sides.
        /// </summary>
        CasSystemCapability previousSystemCapability;
        GsmBandCapability previousGsmBandCapability;
        GsmCellSelection previousGsmCellSelection;

        #endregion

        //---------------------------------------------
        // Constructors
        //---------------------------------------------
        #region Constructors

        internal RssiScanExecuterSession(SessionContext<RssiScanSettings> sessionContext, TVPChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        #endregion

        //---------------------------------------------
        // Methods
        //---------------------------------------------
        #region Methods

        public override SessionResult Start(SessionContext<RssiScanSettings> sessionContext)
        {
            // On ServiceExecutionException, a failure inside StopScan is swallowed so that the
            // original exception propagates. On cancellation, StopScan is unguarded, so a failed
            // stop surfaces as a ServiceExecutionException instead of the cancellation.
            try
            {
                StartScan(sessionContext);
                // The scan settings stay active on the UE while this blocks; no stop command is
                // sent on the normal return path.
                sessionContext.Wait();
            }
            catch (ServiceExecutionException)
            {
                try
                {
                    StopScan();
                }
                catch(ServiceExecutionException)
                {
                }
                throw;
            }
            catch (OperationCanceledException)
            {
                StopScan();
                throw;
            }
            return new SessionResult();
        }

        #endregion

        //---------------------------------------------
        // Methods
        //---------------------------------------------
        #region Local Methods

        void StartScan(SessionContext<RssiScanSettings> sessionContext)
        {
            // The settings must be the MIVOTO subtype, which carries SelectedBands,
            // SelectedBandChannels and Bsic; any other type makes this cast throw.
            var settings = (MIVOTO.Settings.RssiScanSettings)sessionContext.Settings;

            // Each later step runs only while result is still true, so the first failed send skips
            // the rest and leads to Restore.
            bool result = true;
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Update scanning frequency.");

            // The RAT capability is read only on non-K790 products, matching the RAT steps in
            // Restore.
            if (TvpChannel.AttachedProduct as NORRIRA.Equipment.EMP.Products.K790 == null)
            {
                var systemCapability = TvpChannel.GetCommonControlFromUE(new CasSystemCapability(TVP.Enums.OperationType.Get));
                if (systemCapability == null)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology, ""));
                }
                else
                {
                    // The snapshot is kept as a new instance built from the reply, so Restore can
                    // later send back the RAT that was active before the scan.
                    previousSystemCapability = new CasSystemCapability(systemCapability);
                }
            }

            // All three reads happen before any Set command, so the saved values reflect the UE as
            // it was before the scan.
            var commonControl = TvpChannel.GetCommonControlFromUE(new GsmBandCapability(TVP.Enums.OperationType.Get));
            if (commonControl != null)
            {
                previousGsmBandCapability = new GsmBandCapability(commonControl);
            }
            else
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology, ""));
            }

            var cellSelection = TvpChannel.GetCommonControlFromUE(new GsmCellSelection(TVP.Enums.OperationType.Get));
            if (cellSelection == null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology, ""));
            }
            else
            {
                previousGsmCellSelection = new GsmCellSelection(cellSelection);
            }

            if (TvpChannel.AttachedProduct as NORRIRA.Equipment.EMP.Products.K790 == null) 
            {
            // Set band scan first before channel to ensure that it is actually scanning the requested channels.
                if (TvpChannel.AttachedProduct.Wcdma.Bands.Count > 0 && TvpChannel.IsGsmOnly == false)
                {
                    result = LockRat(CasSystemCapabilities.Wcdma, DefaultSetting.NotDefault);                  
                }
            }

            // Channels are locked only when the band lock succeeded. The channel list relies on
            // the bands just set, so this order keeps the UE scanning the requested ARFCNs.
            if (result && LockOnBands(settings.SelectedBands))
            {
                result = LockOnChannels(settings.SelectedBandChannels, settings.SelectedBands, DefaultSetting.NotDefault);
            }

            if (result)
            {
                // 3. GSM network scan mode
                Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Update GSM network scan mode.");

                var gsmNetworkScanMode = new GsmNetworkScanMode(PlatformVersion, NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType.Set);
                // The Bsic setting chooses between an RSSI-only scan and one that also decodes
                // BSIC.
                gsmNetworkScanMode.AddScanModeIE(settings.Bsic ? GsmScanMode.RssiBsic : GsmScanMode.Rssi);
                result = SendCommonControlToUe(gsmNetworkScanMode);
            }

            if (result && TvpChannel.AttachedProduct as NORRIRA.Equipment.EMP.Products.K790 == null)
            {
                // GSM is locked as the last step, which replaces the WCDMA lock set earlier on the
                // same products.
                result = LockRat(CasSystemCapabilities.Gsm, DefaultSetting.NotDefault);
            }

            if (result)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Rssi scan started successfully.");
            }
            else
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Failed to start Rssi scan.");
                // Restore's own result is ignored here; the exception below is thrown whenever any
                // start step failed.
                Restore();
            }

            if (result == false)
            {
                throw new ServiceExecutionException(new ErrorCause(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology, IdentityRepository.ErrorCauseIdentityExtensions.StringValue(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology)));               
            }            
        }

        /// <summary>
        /// Puts the UE back into normal scan mode, then restores the saved settings. Restore runs
        /// even if the mode change failed, and the method throws if either step failed.
        /// </summary>
        void StopScan()
        {
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Stop Rssi scan.");

            // 1. Normal mode
            var gsmNetWorkScanMode = new GsmNetworkScanMode(PlatformVersion, TVP.Enums.OperationType.Set);
            gsmNetWorkScanMode.AddScanModeIE(GsmScanMode.NormalMode);
            bool stopped = SendCommonControlToUe(gsmNetWorkScanMode);
            if (stopped == false)
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Failed to stop Rssi Scan.");
            }

            // Using &= still calls Restore when stopped is already false, because the right-hand
            // side is always evaluated.
            stopped &= Restore();
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, stopped ? "Rssi scan stopped successfully" : "Failed to stop Rssi scan.");
            if (stopped == false)
            {
                throw new ServiceExecutionException(new ErrorCause(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology, IdentityRepository.ErrorCauseIdentityExtensions.StringValue(IdentityRepository.ErrorCauseIdentity.ProductNotMatchTechnology)));
            }
        }

        /// <summary>
        /// The input must be sorted ascending by channel number, because only neighbours are
        /// compared. Example: channels 10,11,12,20,30,31,40 give ranges 10–12, 20–20, 30–31 and
        /// 40–40. That is four ranges, more than MaxRanges, so the ranges are sorted by width and
        /// the last one is dropped into leftOvers. An empty collection yields the single range 0–0.
        /// The method returns null when the dropped channels exceed MaxSingleChannels.
        /// </summary>
        static List<Range<ushort>> MakeRanges(BandChannelCollection bandChannels, out BandChannelCollection leftOvers)
        {
            var result = new List<Range<ushort>>();
            leftOvers = null;

            // separate channels into ranges
            // (i.e.) channel num 51 + channel num 52 + channel num 53 = range 51 ~ 53
            ushort min = 0, max = 0;
            bool first = true;
            foreach (var bandChannel in bandChannels)
            {
                // Band1900 channel numbers are shifted by 0x400 so that they neither merge with
                // nor match channels of other bands that share the same number.
                ushort sortableValue = (ushort)bandChannel.Descriptor.ChannelNumber;
                if (bandChannel.Descriptor.BandDescriptor.Identity == Business.Gsm.Band1900.Descriptor.Identity)
                {
                    sortableValue += 0x400;
                }
                if (first)
                {
                    min = max = sortableValue;
                    first = false;
                }
                else if (max + 1 == sortableValue)
                {
                    max = sortableValue;
                }
                else
                {
                    // A gap closes the current range, and a new one starts at this channel.
                    result.Add(new Range<ushort>(min, max));
                    min = max = sortableValue;
                }
            }
            // Adds the range still open after the loop; without this line the last run of channels
            // would be lost.
            result.Add(new Range<ushort>(min, max));

            // If the count of ranges is greater than max, sort ranges by size and remove the smallest ranges
            if (result.Count > MaxRanges)
            {
                // Sorts by span, widest first. List.Sort is not stable, so ranges of equal width
                // may end up in any order, and which of them is dropped can vary.
                result.Sort((r1, r2) => {
                    return (r2.Max - r2.Min).CompareTo(r1.Max - r1.Min);
                });

                var invalidRanges = new List<Range<ushort>>();
                // Removes from the end so that the indices still to visit stay valid; the ranges
                // kept are the MaxRanges widest.
                for (int k = result.Count - 1; k >= MaxRanges; k--)
                {
                    invalidRanges.Add(result[k]);
                    result.RemoveAt(k);
                }

                // The count of single channels should be less than max.
                int channelCount = invalidRanges.Sum(range => range.Max - range.Min + 1);
                if (channelCount <= MaxSingleChannels)
                {
                    var channels = new List<ushort>();

                    foreach (var range in invalidRanges)
                    {
                        for (ushort k = range.Min; k <= range.Max; k++)
                        {
                            channels.Add(k);
                        }
                    }

                    leftOvers = new BandChannelCollection();
                    // Each expanded value is mapped back to the original band channel by
                    // recomputing the same shifted value, so a Band1900 channel n matches n+0x400.
                    foreach (var channel in channels)
                    {
                        foreach (var bandChannel in bandChannels)
                        {
                            int sortableValue = bandChannel.Descriptor.ChannelNumber;
                            if (bandChannel.Descriptor.BandDescriptor.Identity == Business.Gsm.Band1900.Descriptor.Identity)
                            {
                                sortableValue += 0x400;
                            }
                            if (sortableValue == channel)
                            {
                                leftOvers.Add(bandChannel);
                            }
                        }
                    }
                }
                else
                {
                    // Count of ranges then filter allowed arfcn.
                    return null;
                }
            }
            // With three or fewer ranges, leftOvers stays null and all channels are covered by the
            // ranges.
            return result;
        }

        /// <summary>
        /// Reverses StartScan's changes in the order cell selection, bands, then RAT. Every step
        /// runs even after an earlier failure, and the return value is true only if all of them
        /// succeeded.
        /// </summary>
        bool Restore()
        {
            bool result = true;
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Restore previous settings.");

            if (previousGsmCellSelection != null)
            {
                // Null channels make LockOnChannels reset to default and then, if the saved
                // Default is NotDefault, send back the saved ARFCN lists.
                result &= LockOnChannels(null, null, previousGsmCellSelection.Default);                
            }
            else
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Warning, "Previous GSM cell selection is null");
                result &= LockOnChannels(null, null, DefaultSetting.AllDefault);
            }

            if (previousGsmBandCapability != null)
            {
                result &= LockOnBands(previousGsmBandCapability.CurrentBandCapability, previousGsmBandCapability.CurrentPERGsmCapability, previousGsmBandCapability.Default);
            }
            else
            {
                Tracer.Write(TraceCategory.Service, TraceEventType.Warning, "Previous GSM band capability is null");
                // When no band snapshot exists, AllDefault sends the default IE; the band
                // arguments are ignored on that path.
                result &= LockOnBands(GsmBandTypes.None, Gsm900BandType.Undefined, DefaultSetting.AllDefault);
            }

            if (TvpChannel.AttachedProduct as NORRIRA.Equipment.EMP.Products.K790 == null) 
            {
                if (previousSystemCapability != null)
                {
                    result &= LockRat(previousSystemCapability.Current, previousSystemCapability.Default);
                }
                else
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Warning, "Previous GSM band capability is null");
                    result &= LockRat(CasSystemCapabilities.None, DefaultSetting.AllDefault);
                }           
            }

            return result;
        }


        bool CanUseRangeScan(DescriptableCollection<Band, BandDescriptor> bands)
        {
            // On K790 and K800 products, range scanning is turned off whenever E900 is among the
            // selected bands; all other products always allow it.
            if (TvpChannel.AttachedProduct as NORRIRA.Equipment.EMP.Products.K790 != null || TvpChannel.AttachedProduct as NORRIRA.Equipment.EMP.Products.K800 != null)
            {
                return bands.Contains(Business.Gsm.BandE900) == false;
            }

            return true;
        }

        // |bandChannels| MUST be sorted
        bool LockOnChannels(BandChannelCollection bandChannels, BandCollection bands,DefaultSetting defaultOrModified)
        {
            
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Set PER GSM Cell Selection.");
            bool result = true;

            // Reset the cell selection to default first
            GsmCellSelection gsmCellSelection = new GsmCellSelection(TVP.Enums.OperationType.Set);
            gsmCellSelection.AddDefaultIE(DefaultSetting.AllDefault);
            // The reset is always sent first, and its result is ignored; the method's result comes
            // from the second send.
            SendCommonControlToUe(gsmCellSelection);

            if (bandChannels != null)
            {
                // Scanning for the first time or rescanning
                gsmCellSelection = new GsmCellSelection(TVP.Enums.OperationType.Set);
                List<Range<ushort>> allowedArfcnRanges = null;
                BandChannelCollection leftOver = null;


                if (CanUseRangeScan(bands))
                {
                    // When range scan is allowed, channels that fit into the ranges go out as
                    // range IEs, and the leftover singles go out as a list.
                    allowedArfcnRanges = MakeRanges(bandChannels, out leftOver);
                }

                if (allowedArfcnRanges != null)
                {
                    if (leftOver != null && leftOver.Count > 0)
                    {
                        gsmCellSelection.AddAllowedArfcnIE(leftOver);
                    }

                    foreach (var range in allowedArfcnRanges)
                    {
                        gsmCellSelection.AddAllowedArfcnRangeIE(range);
                    }
                }
                else
                {
                    // This is the fallback when range scan is not allowed or MakeRanges returned
                    // null; more than MaxSingleChannels channels cannot be sent, so the method
                    // fails.
                    if (bandChannels.Count <= MaxSingleChannels)
                    {
                        gsmCellSelection.AddAllowedArfcnIE(bandChannels);
                    }
                    else
                    {
                        // Unable to make valid frequency list
                        return false;
                    }
                }
            
                result = SendCommonControlToUe(gsmCellSelection);              
            }
            else if (defaultOrModified == DefaultSetting.NotDefault)
            {
                // Restore the previously modified settings
                gsmCellSelection = new GsmCellSelection(TVP.Enums.OperationType.Set);
                // previousGsmCellSelection is dereferenced here; Restore reaches this branch only
                // with a non-null snapshot whose Default is NotDefault.
                if (previousGsmCellSelection.AllowedArfcnList.Count > 0)
                {
                    gsmCellSelection.AddAllowedArfcnIE(previousGsmCellSelection.AllowedArfcnList);
                }

                if (previousGsmCellSelection.PreventedArfcnList.Count > 0)
                {
                    gsmCellSelection.AddAllowedArfcnIE(previousGsmCellSelection.PreventedArfcnList);
                }

                foreach (var allowedArfcnRange in previousGsmCellSelection.AllowedArfcnRange)
                {
                    gsmCellSelection.AddAllowedArfcnRangeIE(allowedArfcnRange);
                }

                result = SendCommonControlToUe(gsmCellSelection);
            }

            return result;
        }

        bool LockOnBands(IEnumerable<Band> bands)
        {
            // Band bits are OR-ed together, starting from None. When several bands map to a 900
            // subtype, the last one in enumeration order wins.
            GsmBandTypes bandTypes = GsmBandTypes.None;
            Gsm900BandType band900 = Gsm900BandType.Undefined;

            foreach (var band in bands)
            {
                var bandType = GsmBandCapability.GetGsmBandType(band);
                var band900Type = GsmBandCapability.GetGsm900BandType(band);
                if (band900Type != Gsm900BandType.Undefined)
                    band900 = band900Type;

                // Combine the current band with existing bands
                bandTypes = (GsmBandTypes)((byte)bandTypes | (byte)bandType);
            }

            // Send the active bands as bit pattern
            return LockOnBands(bandTypes, band900,DefaultSetting.NotDefault);
        }

        bool LockOnBands(GsmBandTypes bands, Gsm900BandType band900, DefaultSetting defaultOrModified)
        {
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Set Current Gsm Band Capability.");

            var gsmBandCapability = new GsmBandCapability(TVP.Enums.OperationType.Set);

            if(defaultOrModified == DefaultSetting.NotDefault)
            {
                // Scanning for the first time or rescanning
                gsmBandCapability.AddCurrentGsmBandTypesIE(bands);
                // The PER 900 subtype is sent only when the combined mask is exactly
                // Gsm900Capability, that is, when 900 is the only band selected.
                if (bands == GsmBandTypes.Gsm900Capability)
                {
                    gsmBandCapability.AddCurrentPERGsm900BandTypeIE(band900);
                }
            }
            else
            {
                // for default setting
                gsmBandCapability.AddDefaultIE(DefaultSetting.AllDefault);             
            }
            return SendCommonControlToUe(gsmBandCapability);
        }

        /// <summary>
        /// With NotDefault, sets the given RAT as current; otherwise it asks the UE for its default
        /// RAT setting. Returns the send result.
        /// </summary>
        bool LockRat(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CasSystemCapabilities ratState, DefaultSetting defaultOrModified)
        {
            Tracer.Write(TraceCategory.Service, TraceEventType.Verbose, "Set Current Rat Band Capability.");

            var systemCapability = new CasSystemCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType.Set);

            if (defaultOrModified == DefaultSetting.NotDefault)
            {
                systemCapability.AddCurrentIE(ratState);
            }
            else
            {
                systemCapability.AddDefaultIE(DefaultSetting.AllDefault);
            }
            
            return SendCommonControlToUe(systemCapability);
        }



        #endregion
    }
}
