using System;
using NORRIRA.Core.Trace;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Bit flags: combine IP and Message with OR. None means no capability.
    /// </summary>
    [Flags]
    public enum DataServiceCapabilities
    {
        None = 0x00,
        IP   = 0x01,
        Message = 0x02,
        // The capabilities the network card (006) and data only (050) equipment give their data factories, written from
        // those callers (they stood nowhere); the values are guesses.
        NetworkConnect = 0x04,
        OutsidePreference = 0x08,
        // The Melvovo driver's (178) capability, whose NDIS network connect it makes itself; written from that caller
        // (it stood nowhere); the value is a guess.
        NdisNetworkConnect = 0x10,
        // The Nokia driver's (220) capabilities (guesses): file transfer is the IP services, the phone's calls bring its
        // messages (the SMS executers the driver overrides are the message services).
        FileTransfer = IP,
        Call = Message,
        // The Datang driver's (347) capabilities (guesses): the data service is the message services, file transfer the
        // IP services (the LC8143 adds it).
        DataService = Message,
        FileTransferProtocol = IP,
        // The EMP/MIVOTO driver's (048) capability for LTE data (a value of its own; guess).
        Lte = 0x20,
        // The LG driver's (254) capability: data over the phone's serial (diagnostic) port (a value of its own; guess).
        SerialData = 0x40,
        // The HiSilicon driver's (244) capabilities: data measured and logged (values of their own; guesses).
        MeasurementEnabled = 0x80,
        Logable = 0x100,
        // The Qualcomm driver's (029) capabilities its product configurations give their data factories (values of their
        // own; guesses), SMS as the message services and FTP as the IP services.
        SmsService = Message,
        ProtocolFtp = IP,
        Base = 0x200,
        Standard = 0x400,
        Download = 0x800,
        Upload = 0x1000,
        DataUpload = 0x2000,
        Evdo = 0x4000,
        FourGUplink = 0x8000,
        Ping = 0x10000,
        SupportsGprs = 0x20000,
        SupportsEGprs = 0x40000,
        VersioningSupported = 0x80000,
        ConfiguredDestinationFilenames = 0x100000,
        AddFtpSessionCompleteNotification = 0x200000,
        UsePbrForFTPEnd = 0x400000,
        // The LG hybrid drivers' (057) capability: 254 LG's data over the phone's serial port (guess).
        DataChannel = SerialData,
    }
}
