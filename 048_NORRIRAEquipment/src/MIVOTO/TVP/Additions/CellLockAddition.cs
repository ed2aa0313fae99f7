/*
 * Implements cell locking for a TVP channel by exchanging common-control messages with the UE.
 * Capabilities sends Get requests for the system capability and then for the GSM and WCDMA band
 * capabilities, and caches the technologies and bands it gets back. GetCurrentLock and
 * GetCurrentLockType read the current cell selection with a Get request, and Lock sends the wanted
 * selection as one Set request. These three reads check TvpChannel.IsOkToSendData first and return
 * an empty list, null or Any when the channel is not ready. The limit methods return fixed numbers
 * for GSM and WCDMA and throw for any other technology.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Addition;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    // The hidden strings' reader (a pass-through) stands in 298.
    using gnga8s = NORRIRA.Services.Data.gnga8s;
    public class CellLockAddition : TvpAdditionBase, ICellLock, NORRIRA.Domain.ServiceModel.IAddition
    {
        // Written from its caller (the product makes it for the TVP channel).
        internal CellLockAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
        }

        /// <summary>
        /// Cache behind Capabilities. Only the Capabilities getter adds to it, and this class never
        /// clears it, so once an entry has been added every later read returns the same list
        /// without asking the UE again.
        /// </summary>
        List<NORRIRA.Business.Technology> technolgies = new List<NORRIRA.Business.Technology>();

        public IEnumerable<NORRIRA.Business.Technology> Capabilities
        {
            get
            {
                // Lets translate our hostile ((application specific)) cell selection options into a somehow more nice decoupled enumeration
                if (technolgies.Count == 0 && TvpChannel.IsOkToSendData)
                {
                    NORRIRA.Equipment.EMP.TVP.CommonControl.CasSystemCapability casbc = null;
                    NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc = TvpChannel.GetCommonControlFromUE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CasSystemCapability(OperationType.Get));
                    // A null reply leaves casbc null, which skips both band queries and leaves the
                    // cache empty for a retry.
                    if (cc != null)
                    {
                        casbc = new NORRIRA.Equipment.EMP.TVP.CommonControl.CasSystemCapability(cc);
                    }
                    if (casbc != null)
                    {
                        // IsGsmOnly is passed into the conversion as well as checked again before
                        // the WCDMA query below.
                        IEnumerable<TechnologyDescriptor> techs = Utility.TechnologyConverter.ToTechnologyDescriptors(casbc.Hardware, TvpChannel.IsGsmOnly);
                        //Addition of GSM BW
                        if (techs.Contains(Gsm.TechnologyDescriptor))
                        {
                            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc1 = this.TvpChannel.GetCommonControlFromUE(new MIVOTO.TVP.CommonControl.GsmBandCapability(OperationType.Get));
                            if (cc1 != null)
                            {
                                MIVOTO.TVP.CommonControl.GsmBandCapability gsmbc = new MIVOTO.TVP.CommonControl.GsmBandCapability(cc1);
                                // Only a zero Result is used; any other value leaves GSM out of
                                // the list, while WCDMA can still be added.
                                if (gsmbc.Result == 0)
                                {
                                    Technology GsmTech = new Technology(Gsm.TechnologyDescriptor);
                                    // GSM bands come from two capability fields, the band
                                    // capability and the PER GSM capability, converted as a
                                    // Capability collection.
                                    foreach (Band band in Utility.BandConverter.ToBandCollection(gsmbc.HardwareBandCapability, gsmbc.HardwarePERGsmCapability,
                                        Utility.BandConverter.BandCollectionType.Capability))
                                    {
                                        GsmTech.Add(band);
                                    }
                                    this.technolgies.Add(GsmTech);
                                }
                            }
                        }
                        // WCDMA is skipped when the channel is GSM only, even if the system
                        // capability lists it.
                        if (techs.Contains(Wcdma.TechnologyDescriptor) && !TvpChannel.IsGsmOnly)
                        {
                            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc2 = TvpChannel.GetCommonControlFromUE(new MIVOTO.TVP.CommonControl.WcdmaBandCapability(OperationType.Get));
                            if (cc2 != null)
                            {
                                MIVOTO.TVP.CommonControl.WcdmaBandCapability bc = new MIVOTO.TVP.CommonControl.WcdmaBandCapability(cc2);
                                if (bc.Result == 0)
                                {
                                    Technology WcdmaTech = new Technology(Wcdma.TechnologyDescriptor);
                                    foreach (Band band in bc.HardwareBandCapabilityList)
                                    {
                                        WcdmaTech.Add(band);
                                    }
                                    this.technolgies.Add(WcdmaTech);
                                }
                            }
                        }
                    }
                }

                return technolgies.AsEnumerable<Technology>();
            }
        }

        /// <summary>
        /// Returns null when the channel is not ready or the UE gives no reply. Otherwise
        /// CasCellSelection.GetCurrentCellSelection picks the selection for the given technology
        /// out of the reply.
        /// </summary>
        public LockInformation GetCurrentLock(TechnologyDescriptor technology)
        {
            LockInformation info = null;
            NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection bc = null;
            {
                if (TvpChannel.IsOkToSendData)
                {
                    NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc = TvpChannel.GetCommonControlFromUE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection(OperationType.Get));
                    if (cc != null)
                    {
                        bc = new NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection(cc);
                    }
                    if (bc != null)
                    {
                        info = bc.GetCurrentCellSelection(technology);
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// The same pair of flags is returned for every technology, because the parameter is not
        /// read.
        /// </summary>
        public CellSelectionType GetSupportedLockTypes(TechnologyDescriptor technology)
        {
            // We can always expect to receive these channels.
            return CellSelectionType.Ranges | CellSelectionType.Channels;
        }

        /// <summary>
        /// All technologies get Control, Idle and Dedicated, and one extra flag is added by
        /// technology: GSM gives Control|Idle|Dedicated|Packet, WCDMA gives
        /// Control|Idle|Dedicated|Hsdpa, and any other descriptor gets only the three base flags.
        /// </summary>
        public CellSelectionOptions GetSupportedOptions(TechnologyDescriptor technology)
        {
            CellSelectionOptions options = CellSelectionOptions.Control
                | CellSelectionOptions.Idle
                | CellSelectionOptions.Dedicated;
            if (technology == Gsm.TechnologyDescriptor)
                options = options | CellSelectionOptions.Packet;
            else if (technology == Wcdma.TechnologyDescriptor)
                options = options | CellSelectionOptions.Hsdpa;
            return options;
        }

        /// <summary>
        /// Sends every lock in a single Set request with RAT access control set to Prevent, and
        /// returns the result of SendCommonControlToUe. Unlike the read methods, it does not check
        /// IsOkToSendData.
        /// </summary>
        public bool Lock(IEnumerable<LockInformation> locks)
        {
            NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection bc = new NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection(OperationType.Set);
            bc.AddRatAccessControl(CASRatAccessControl.Prevent);

            bool allAny = true;
            // The loop stops at the first lock that is not Any. An empty sequence leaves allAny
            // true, so it also sends AllDefault.
            foreach (LockInformation info in locks)
            {
                if (info.CellSelectionType != CellSelectionType.Any)
                {
                    allAny = false;
                    break;
                }
            }
            if (allAny)
            {
                bc.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                // With a mixed input such as [Any, Channels], every entry is added as a cell
                // selection IE, the Any entry included, instead of sending the default.
                foreach (LockInformation info in locks)
                {
                    bc.AddCellSelectionIE(info.CellSelectionType, info);
                }
            }

            bool bRetValue = SendCommonControlToUe(bc);

            return bRetValue;
        }

        /// <summary>
        /// Falls back to Any when the channel is not ready or no reply arrives; otherwise the type
        /// comes from the reply for the given technology.
        /// </summary>
        public CellSelectionType GetCurrentLockType(TechnologyDescriptor technology)
        {
            CellSelectionType cst = CellSelectionType.Any;
            NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection bc = null;
            {
                if (TvpChannel.IsOkToSendData)
                {
                    NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc = TvpChannel.GetCommonControlFromUE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection(OperationType.Get));
                    if (cc != null)
                    {
                        bc = new NORRIRA.Equipment.EMP.TVP.CommonControl.CasCellSelection(cc);
                    }
                }
            }
            if (bc != null)
            {
                cst = bc.GetCurrentCellSelectionType(technology);
            }
            return cst;
        }

        /// <summary>
        /// The limits are fixed values: GSM 200 channels, WCDMA 64. Any other technology throws
        /// InvalidOperationException.
        /// </summary>
        public int GetMaximumNumberOfChannels(TechnologyDescriptor technology)
        {
            int maxChannels = 0;
            if (technology == Gsm.TechnologyDescriptor)
                maxChannels = 200; // Typical until technology capabilites are implemented.
            else if (technology == Wcdma.TechnologyDescriptor)
                maxChannels = 64; // Typical until technology capabilites are implemented.
            else
                throw new InvalidOperationException(gnga8s.qfuvok("", 11594));
            return maxChannels;
        }

        /// <summary>
        /// Fixed limits of 200 codes for GSM and 2048 for WCDMA. Any other technology throws
        /// InvalidOperationException.
        /// </summary>
        public int GetMaximumNumberOfCodes(TechnologyDescriptor technology)
        {
            int maxCodes = 0;
            if (technology == Gsm.TechnologyDescriptor)
                maxCodes = 200; // Equal to GetMaximumNumberOfChannels for GSM
            else if (technology == Wcdma.TechnologyDescriptor)
                maxCodes = 2048; // Typical until technology capabilites are implemented.
            else
                throw new InvalidOperationException(gnga8s.qfuvok("", 11594));
            return maxCodes;
        }

        /// <summary>
        /// Example: a WCDMA lock allows up to 32 codes on one channel, a GSM lock exactly 1. Any
        /// other technology throws.
        /// </summary>
        public int GetMaximumNumberOfCodesPerChannel(TechnologyDescriptor technology)
        {
            int maxCodes;
            if (technology == Gsm.TechnologyDescriptor)
                maxCodes = 1; // Always one code per single channel
            else if (technology == Wcdma.TechnologyDescriptor)
                maxCodes = 32; // Typical until technology capabilites are implemented.
            else
                throw new InvalidOperationException(gnga8s.qfuvok("", 11594));
            return maxCodes;
        }

        /// <summary>
        /// GSM allows 4 ranges and WCDMA 0. Any other technology throws InvalidOperationException.
        /// </summary>
        public int GetMaximumNumberOfRanges(TechnologyDescriptor technology)
        {
            int maxRanges = 0;
            if (technology == Gsm.TechnologyDescriptor)
                maxRanges = 4; // Typical until technology capabilites are implemented.
            else if (technology == Wcdma.TechnologyDescriptor)
                maxRanges = 0; // Always zero
            else
                throw new InvalidOperationException(gnga8s.qfuvok("", 11594));
            return maxRanges;
        }

        #region ICellLock Members

        /// <summary>
        /// Not used in TVP
        /// </summary>
        public string Information
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Not used in TVP
        /// </summary>
        /// <param name="locks"></param>
        /// <param name="errormessage"></param>
        /// <returns></returns>
        public bool ValidateChannelSelection(IEnumerable<CellSelection> locks, out string errormessage)
        {
            // Every selection is accepted, and the error message is always empty.
            errormessage = string.Empty;
            return true;
        }

        #endregion

        #region ICellLock Members


        public bool IsDeviceRebooted
        {
            // Always reports that the device has not rebooted.
            get { return false; }
        }

        #endregion
    }
}
