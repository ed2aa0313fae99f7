using System.Collections.Generic;
using System;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// Written: the information element identities every common control answer shares (the result comes first, the
    /// default-settings element with it), with the numbers each function's own IEI enum gives them (DefaultSettings 0xF0,
    /// CcResult 0xF1).
    /// </summary>
    public enum IEI : byte
    {
        Default = 0xF0,
        Result = 0xF1
    }

    public abstract partial class CommonInformationElements
    {
        // Written: the information elements of a common control read or composed elsewhere (its callback, test code
        // and elements).
        protected CommonInformationElements(CommonControl cc)
            : base(cc == null ? default(CallbackId) : cc.CallbackId, cc == null ? (ushort)0 : cc.TestCodeNumber)
        {
            if (cc != null)
            {
                RemoveAllIE();
                foreach (CommonControlIE ie in cc.IE)
                {
                    AddIE(ie);
                }
            }
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;

    /// <summary>
    /// Written from its callers (the RRC radio capability addition and settings): the UE's current and hardware HSPA
    /// capability and HSDPA/HSUPA categories, and the elements that set them.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class WcdmaRrcRadioCapability : CommonInformationElements
    {
        public WcdmaRrcRadioCapability(CommonControl cc)
            : base(cc)
        {
        }

        public WcdmaRrcRadioCapability(OperationType operationType)
            : base(new CommonControl170(operationType, WASFunctionId.RrcRadioCapabilityControl))
        {
        }

        public WcdmaHspaCapability CurrentHspaCapability
        {
            get { return (WcdmaHspaCapability)GetByte(WcdmaRrcRadioCapabilityIEI.CurrentHspaCapability); }
        }

        public WcdmaHspaCapability HardwareHspaCapability
        {
            get { return (WcdmaHspaCapability)GetByte(WcdmaRrcRadioCapabilityIEI.HardwareHspaCapability); }
        }

        public byte CurrentHsdpaCategory
        {
            get { return GetByte(WcdmaRrcRadioCapabilityIEI.CurrentHsdpaCategory); }
        }

        public byte HardwareHsdpaCategory
        {
            get { return GetByte(WcdmaRrcRadioCapabilityIEI.HardwareHsdpaCategory); }
        }

        public byte CurrentHsupaCategory
        {
            get { return GetByte(WcdmaRrcRadioCapabilityIEI.CurrentHsupaCategory); }
        }

        public byte HardwareHsupaCategory
        {
            get { return GetByte(WcdmaRrcRadioCapabilityIEI.HardwareHsupaCategory); }
        }

        public void AddR99IE()
        {
            Add(WcdmaRrcRadioCapabilityIEI.CurrentHspaCapability, (byte)WcdmaHspaCapability.R99Only);
        }

        public void AddHsdpaIE(byte hsdpaCategory)
        {
            Add(WcdmaRrcRadioCapabilityIEI.CurrentHspaCapability, (byte)WcdmaHspaCapability.Hsdpa);
            Add(WcdmaRrcRadioCapabilityIEI.CurrentHsdpaCategory, hsdpaCategory);
        }

        public void AddHsupaIE(byte hsdpaCategory, byte hsupaCategory)
        {
            Add(WcdmaRrcRadioCapabilityIEI.CurrentHspaCapability, (byte)WcdmaHspaCapability.HsdpaHsupa);
            Add(WcdmaRrcRadioCapabilityIEI.CurrentHsdpaCategory, hsdpaCategory);
            Add(WcdmaRrcRadioCapabilityIEI.CurrentHsupaCategory, hsupaCategory);
        }

        private void Add(WcdmaRrcRadioCapabilityIEI iei, byte value)
        {
            AddIE(new CommonControlIE((byte)iei, value));
        }

        private byte GetByte(WcdmaRrcRadioCapabilityIEI iei)
        {
            CommonControlIE ie = GetIE((byte)iei);
            return ie != null && ie.GetValue().Length == 1 ? ie.GetValue()[0] : (byte)0;
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.EMP.TVP.CommonControl;
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;

    /// <summary>
    /// Written from its callers (the pilot and network scan sessions): the WCDMA network scan mode control, whose
    /// elements (WcdmaNetworkScanModeIEI) set the scan mode, its CPICH/BCH/network parameters and the UARFCNs and
    /// scrambling codes to scan. Each element's values go as 16-bit words in their order (guesses).
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class WcdmaNetworkScanMode : CommonInformationElements
    {
        /// <summary>The BCH scan time-out the sessions send by default (the value the BCH list scan sends).</summary>
        public const ushort DefaultTimeout = 2560;

        /// <summary>The BCH mask the sessions send by default: every BCH (the value the BCH list scan sends).</summary>
        public const uint DefaultBchMask = UInt16.MaxValue;

        public WcdmaNetworkScanMode(CommonControl cc)
            : base(cc)
        {
        }

        public WcdmaNetworkScanMode(OperationType operationType)
            : this(new CommonControl170(operationType, WASFunctionId.NetworkScanMode))
        {
        }

        // The platform version names no other form of the control here (a guess).
        public WcdmaNetworkScanMode(MivotoPlatformVersion platformVersion, OperationType operationType)
            : this(operationType)
        {
        }

        public void AddScanModeIE(WcdmaScanMode scanMode)
        {
            AddIE(new CommonControlIE((byte)WcdmaNetworkScanModeIEI.NetworkScanMode, (byte)scanMode));
        }

        public void AddCpichParametersIE(WcdmaScanCpichParameter parameter, short cellNoiseFloor, short pathNoiseFloor, ushort topN)
        {
            AddWords(WcdmaNetworkScanModeIEI.CpichParameters, (ushort)parameter, (ushort)cellNoiseFloor, (ushort)pathNoiseFloor, topN);
        }

        public void AddBchParametersIE(WcdmaScanBchParameter parameter, ushort topN, ushort timeout, uint bchMask)
        {
            AddWords(WcdmaNetworkScanModeIEI.BchParameters, (ushort)parameter, topN, timeout, (ushort)bchMask, (ushort)(bchMask >> 16));
        }

        public void AddNetworkParametersIE(WcdmaScanNetworkParameter parameter, short rssiLimit, short cellThreshold, bool includeAdditionalChannels)
        {
            AddWords(WcdmaNetworkScanModeIEI.NetworkParameters, (ushort)parameter, (ushort)rssiLimit, (ushort)cellThreshold, (ushort)(includeAdditionalChannels ? 1 : 0));
        }

        public void AddSnapshotScanningIE(WcdmaScanSnapshot snapshot)
        {
            AddWords(WcdmaNetworkScanModeIEI.SnapshotScanning, (ushort)snapshot);
        }

        public void AddScramblingCodeListIE(Collection<ushort> scramblingCodes)
        {
            AddWords(WcdmaNetworkScanModeIEI.ScramblingCodeList, new List<ushort>(scramblingCodes).ToArray());
        }

        public void AddUarfcnListIE(Collection<ushort> uarfcns)
        {
            AddWords(WcdmaNetworkScanModeIEI.UarfcnList, new List<ushort>(uarfcns).ToArray());
        }

        public void AddUarfcnListIE(BandChannelCollection uarfcns)
        {
            List<ushort> channels = new List<ushort>();
            foreach (BandChannel channel in uarfcns)
            {
                channels.Add((ushort)channel.ChannelNumber);
            }
            AddWords(WcdmaNetworkScanModeIEI.UarfcnList, channels.ToArray());
        }

        /// <summary>Adds the UARFCN intervals to scan, each as its first and last UARFCN.</summary>
        public void AddUarfcnIntervalIE(params ushort[] firstAndLast)
        {
            AddWords(WcdmaNetworkScanModeIEI.UarfcnInterval, firstAndLast);
        }

        private void AddWords(WcdmaNetworkScanModeIEI iei, params ushort[] words)
        {
            AddIE(new CommonControlIE((byte)iei, words, (ushort)words.Length));
        }

        // Written from 065's WCDMA scanning control, which lists these values and reads back what the phone answers:
        // the ranges follow the driver's scan settings (CPICH cell noise floor and cell Ec/No -31..0 dB, RSSI
        // -127..0 dBm, strongest cells 1..40) and the 512 primary scrambling codes; the defaults follow the settings'
        // comments (Ec/No -30 dB, RSSI -127 dBm); the noise floor and top-N defaults are guesses.
        public static readonly Range<short> NoiseFloorRange = new Range<short>(-31, 0);
        public const short CellNoiseFloorDefault = -30;
        public const short PathNoiseFloorDefault = -30;
        public static readonly Range<ushort> TopNRange = new Range<ushort>(1, 40);
        public const ushort TopNDefault = 10;
        public static readonly Range<sbyte> CellThresholdRange = new Range<sbyte>(-31, 0);
        public const sbyte CellThresholdDefault = -30;
        public static readonly Range<short> RssiRange = new Range<short>(-127, 0);
        public const short RssiDefault = -127;
        public static readonly Range<ushort> ScramblingCodeRange = new Range<ushort>(0, 511);

        /// <summary>The scan mode the answer reports (Stop where it carries none).</summary>
        public WcdmaScanMode NetworkScanMode
        {
            get
            {
                CommonControlIE ie = GetIE((byte)WcdmaNetworkScanModeIEI.NetworkScanMode);
                return ie != null && ie.GetValue().Length >= 1 ? (WcdmaScanMode)ie.GetValue()[0] : WcdmaScanMode.Stop;
            }
        }

        // Each parameter element is read as its Add…IE writes it: 16-bit words in their order.
        public WcdmaScanCpichParameter CpichParameterMode { get { return (WcdmaScanCpichParameter)Word(WcdmaNetworkScanModeIEI.CpichParameters, 0); } }
        public short CpichParameterCellNoiseFloor { get { return (short)Word(WcdmaNetworkScanModeIEI.CpichParameters, 1); } }
        public short CpichParameterPathNoiseFloor { get { return (short)Word(WcdmaNetworkScanModeIEI.CpichParameters, 2); } }
        public ushort CpichParameterTopNCount { get { return Word(WcdmaNetworkScanModeIEI.CpichParameters, 3); } }
        public ushort BchParameterTimeout { get { return Word(WcdmaNetworkScanModeIEI.BchParameters, 2); } }
        public uint BchParameterBchMask { get { return Word(WcdmaNetworkScanModeIEI.BchParameters, 3) | ((uint)Word(WcdmaNetworkScanModeIEI.BchParameters, 4) << 16); } }
        public short NetworkParameterRssiLimit { get { return (short)Word(WcdmaNetworkScanModeIEI.NetworkParameters, 1); } }
        public sbyte NetworkParameterCellThreshold { get { return (sbyte)(short)Word(WcdmaNetworkScanModeIEI.NetworkParameters, 2); } }
        public bool NetworkParameterIncAddChannels { get { return Word(WcdmaNetworkScanModeIEI.NetworkParameters, 3) != 0; } }
        public Collection<ushort> UarfcnChannelNumberList { get { return Words(WcdmaNetworkScanModeIEI.UarfcnList); } }
        public Collection<ushort> ScramblingCodeList { get { return Words(WcdmaNetworkScanModeIEI.ScramblingCodeList); } }

        /// <summary>The UARFCN intervals, each given as its first and last UARFCN.</summary>
        public Collection<UarfcnInterval> UarfcnInterval
        {
            get
            {
                Collection<ushort> words = Words(WcdmaNetworkScanModeIEI.UarfcnInterval);
                Collection<UarfcnInterval> intervals = new Collection<UarfcnInterval>();
                for (int i = 0; i + 1 < words.Count; i += 2)
                {
                    intervals.Add(new UarfcnInterval(words[i], words[i + 1]));
                }
                return intervals;
            }
        }

        private ushort Word(WcdmaNetworkScanModeIEI iei, int index)
        {
            CommonControlIE ie = GetIE((byte)iei);
            return ie != null ? ie.GetUInt16(index * sizeof(ushort)) : (ushort)0;
        }

        private Collection<ushort> Words(WcdmaNetworkScanModeIEI iei)
        {
            CommonControlIE ie = GetIE((byte)iei);
            return ie != null ? ie.GetUInt16() : new Collection<ushort>();
        }
    }
}

namespace NORRIRA.Equipment.EMP.TVP.CommonControl.Enums
{
    /// <summary>
    /// Written from its caller (065's message control, which finds the UAS message control's status among the answer's
    /// elements by it): the element of a common control answer that carries a function's status. Guess: the status
    /// element bears the number of the request's GetStatus element (UasMessageControlIEI.GetStatus, 0x01).
    /// </summary>
    public enum CommonControlIEI : byte
    {
        UasMessageControl = 0x01
    }
}
