#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums
{
    #region WcdmaCellBarMode

    /// <summary>
    /// Wcdma Cell Bar Mode.
    /// </summary>
    public enum WcdmaCellBarMode : byte
    {
        /// <summary>
        /// Normal.
        /// </summary>
        [LocalizedDescription("WcdmaCellBarModeNormal", typeof (CommonControlResources))] Normal = 0,

        /// <summary>
        /// Allow Cell.
        /// </summary>
        [LocalizedDescription("WcdmaCellBarModeAllCellsAllowed", typeof (CommonControlResources))] AllCellsAllowed = 1,

        /// <summary>
        /// Bar Cell
        /// </summary>
        [LocalizedDescription("WcdmaCellBarModeOnlyBarred", typeof (CommonControlResources))] OnlyBarred = 2
    }

    #endregion

    #region WcdmaCellBarModeExtended

    /// <summary>
    /// Wcdma Cell Bar Mode Extended.
    /// </summary>
    public enum WcdmaCellBarModeExtended : byte
    {
        /// <summary>
        /// Normal.
        /// </summary>
        [LocalizedDescription("WcdmaCellBarModeNormal", typeof (CommonControlResources))] Normal = 0,

        /// <summary>
        /// Allow Cell.
        /// </summary>
        [
            LocalizedDescription("WcdmaCellBarModeAllCellsAllowed", typeof (CommonControlResources))
        ] AllCellsAllowed = 1,

        /// <summary>
        /// Bar Cell
        /// </summary>
        [LocalizedDescription("WcdmaCellBarModeOnlyBarred", typeof (CommonControlResources))] OnlyBarred = 2,

        /// <summary>
        /// Cell is quarantined from current planned scanning power silence - use is attempted over other Public Land 
        /// Mobile Networks (PLMNs)
        /// </summary>
        [
            LocalizedDescription("WcdmaCellBarModeOnlyReserved", typeof (CommonControlResources))
        ] OnlyReserved = 3,

        /// <summary>
        /// Cell is quarantined from current planned scanning power silence - use is only allowed for an operator/
        /// administration
        /// </summary>
        [
            LocalizedDescription(
                "WcdmaCellBarModeOnlyReservedForOperatorUse",
                typeof (CommonControlResources))
        ] OnlyReservedForOperatorUse = 4,

        /// <summary>
        /// Cell is quarantined from current planned scanning power silence - use is attempted over other Public Land 
        /// Mobile Networks (PLMNs) and reserved for possible use at a later time - see Technical Specification 25.331 
        /// for details
        /// </summary>
        [
            LocalizedDescription(
                "WcdmaCellBarModeOnlyReservedForFutureUse",
                typeof (CommonControlResources))
        ] OnlyReservedForFutureUse = 5,

        /// <summary>
        /// Cell is quarantined from usage as specified and allowed in Technical Specification 25.331
        /// </summary>
        [
            LocalizedDescription("WcdmaCellBarModeOnlyBarredOrReserved", typeof (CommonControlResources))
        ] OnlyBarredOrReserved = 6,
    }
    #endregion

    #region WcdmaCellSelectionIEI

    /// <summary>
    /// Wcdma Cell Selection IEI.
    /// </summary>
    public enum WcdmaCellSelectionIEI : byte
    {
        /// <summary>
        /// cc
        /// </summary>
        CcResult = 0xF1,

        /// <summary>
        /// Default settings.
        /// </summary>
        DefaultSettings = 0xF0,

        /// <summary>
        /// Uarfcn.
        /// </summary>
        Uarfcn = 0x00,

        /// <summary>
        /// Scrumbling Code.
        /// </summary>
        ScramblingCode = 1,

        /// <summary>
        /// Uarfcn With Offset.
        /// </summary>
        UarfcnWithOffset = 2,

        /// <summary>
        /// Scrumbling Code With Offset.
        /// </summary>
        ScramblingCodeWithOffset = 3,
    }

    #endregion

    #region WcdmaHspaCapability

    /// <summary>
    /// Wcdma Hspa Capability.
    /// </summary>
    public enum WcdmaHspaCapability : byte
    {
        /// <summary>
        /// R99 Only.
        /// </summary>
        [LocalizedDescription("EnumWcdmaHspaCapabilityR99", typeof (CommonControlResources))] R99Only = 0,

        /// <summary>
        /// HSDPA.
        /// </summary>
        [LocalizedDescription("EnumWcdmaHspaCapabilityHsdpa", typeof (CommonControlResources))] Hsdpa = 1,

        /// <summary>
        /// HSDPA and HSUPA.
        /// </summary>
        [LocalizedDescription("EnumWcdmaHspaCapabilityHsdpaHsupa", typeof (CommonControlResources))] HsdpaHsupa = 2
    }

    #endregion

    #region WcdmaNetworkScanModeIEI

    /// <summary>
    /// Wcdma Network Scan Mode IEI.
    /// </summary>
    public enum WcdmaNetworkScanModeIEI : byte
    {
        /// <summary>
        /// cc result
        /// </summary>
        CcResult = 0xF1,

        /// <summary>
        /// Default settings.
        /// </summary>
        DefaultSettings = 0xF0,

        /// <summary>
        /// Network scan mode.
        /// </summary>
        NetworkScanMode = 0x00,

        /// <summary>
        /// Cpich Parameters.
        /// </summary>
        CpichParameters = 1,

        /// <summary>
        /// Spectrum Parameters.
        /// </summary>
        SpectrumParameters = 2,

        /// <summary>
        /// RSS Iparameters.
        /// </summary>
        RssiParameters = 3,

        /// <summary>
        /// BCH parameters.
        /// </summary>
        BchParameters = 4,

        /// <summary>
        /// Uarfcn List.
        /// </summary>
        UarfcnList = 5,

        /// <summary>
        /// Scrumbling Code List.
        /// </summary>
        ScramblingCodeList = 6,

        /// <summary>
        /// Uarfcn Interval.
        /// </summary>
        UarfcnInterval = 7,

        /// <summary>
        /// Network parameters.
        /// </summary>
        NetworkParameters = 8,

        /// <summary>
        /// Snapshot Scanning.
        /// </summary>
        SnapshotScanning = 9
    }

    #endregion

    #region WcdmaRrcRadioCapabilityIEI

    /// <summary>
    /// Wcdma Rrc Radio Capability IEI.
    /// </summary>
    public enum WcdmaRrcRadioCapabilityIEI : byte
    {
        /// <summary>
        /// CC.
        /// </summary>
        CcResult = 0xF1,

        /// <summary>
        /// Default settings.
        /// </summary>
        DefaultSettings = 0xF0,

        /// <summary>
        /// Current HSPA Capability.
        /// </summary>
        CurrentHspaCapability = 0x00,

        /// <summary>
        /// Hardware HSPA Capability.
        /// </summary>
        HardwareHspaCapability = 1,

        // Written: the HSDPA/HSUPA categories the RRC radio capability control also reads and sets (numbered on; guesses).
        CurrentHsdpaCategory = 2,

        HardwareHsdpaCategory = 3,

        CurrentHsupaCategory = 4,

        HardwareHsupaCategory = 5,
    }

    #endregion

    #region WcdmaScanBchParameter

    /// <summary>
    /// Wcdma Scan BCH Parameter.
    /// </summary>
    [CLSCompliant(false)]
    public enum WcdmaScanBchParameter : ushort
    {
        /// <summary>
        /// Stop.
        /// </summary>
        Stop = 0x0000,

        /// <summary>
        /// TopN.
        /// </summary>
        TopN = 0x0001,

        /// <summary>
        /// List.
        /// </summary>
        List = 0x0002
    }

    #endregion

    #region WcdmaScanCpichParameter

    /// <summary>
    /// Wcdma Scan Cpich Parameter.
    /// </summary>
    [CLSCompliant(false)]
    public enum WcdmaScanCpichParameter : ushort
    {
        /// <summary>
        /// Stop.
        /// </summary>
        Stop = 0x0000,

        /// <summary>
        /// TopN.
        /// </summary>
        TopN = 0x0001,

        /// <summary>
        /// List.
        /// </summary>
        List = 0x0002
    }

    #endregion

    #region WcdmaScanMode

    /// <summary>
    /// Scan Mode.
    /// </summary>
    public enum WcdmaScanMode : byte
    {
        /// <summary>
        /// Stop.
        /// </summary>
        [LocalizedDescription("WcdmaScanModeStop", typeof (CommonControlResources))] Stop = 0x00,

        /// <summary>
        /// Cpich.
        /// </summary>
        [LocalizedDescription("WcdmaScanModeCpich", typeof (CommonControlResources))] Cpich = 0x01,

        /// <summary>
        /// Spectrum.
        /// </summary>
        [LocalizedDescription("WcdmaScanModeSpectrum", typeof (CommonControlResources))] Spectrum = 0x02,

        /// <summary>
        /// Rssi.
        /// </summary>
        [LocalizedDescription("WcdmaScanModeRssi", typeof (CommonControlResources))] Rssi = 0x03,

        /// <summary>
        /// Bch.
        /// </summary>
        [LocalizedDescription("WcdmaScanModeBch", typeof (CommonControlResources))] Bch = 0x04,

        /// <summary>
        /// Network.
        /// </summary>
        [LocalizedDescription("WcdmaScanModeNetwork", typeof (CommonControlResources))] Network = 0x05,

        // Written: the two scan modes 065's WCDMA scanning control leaves out of its list (numbered on; guesses).
        FastNetworkService = 0x06,

        NetworkScanning = 0x07
    }

    #endregion

    #region WcdmaScanNetworkParameter

    /// <summary>
    /// Wcdma Scan Network Parameter.
    /// </summary>
    [CLSCompliant(false)]
    public enum WcdmaScanNetworkParameter : ushort
    {
        /// <summary>
        /// Stop.
        /// </summary>
        Stop = 0x0000,

        /// <summary>
        /// Run.
        /// </summary>
        Run = 0x0001,

        // Written: the network scan the TPV scan runs, on CPICH RSSI (a value of its own; guess).
        CpichRssi = 0x0002
    }

    #endregion

    #region WcdmaScanSnapshot

    /// <summary>
    /// Wcdma Scan Snapshot.
    /// </summary>
    [CLSCompliant(false)]
    public enum WcdmaScanSnapshot : ushort
    {
        /// <summary>
        /// Bch.
        /// </summary>
        Bch = 0x0000
    }
    #endregion
}
