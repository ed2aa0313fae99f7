/*
 * Contract for a device inquiry reply. It carries versions, an identifier, interfaces, GPS
 * presence and identity, and a serial number. It also carries option and band code lists, each
 * with its own separate count.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.Application
{
    public interface IInquiryMessage
    {
        Version EICDVersion { get; }
        PctelIdentifier PctelIdentifier { get; }
        AvailableInterfaces AvailableInterfaces { get; }
        short GPSIdentity { get; }
        bool HasGPS { get; }
        ElectronicSerialNumber ElectronicSerialNumber { get; }
        System.Version DspSoftwareVersion { get; }
        System.Version MainBoardHardwareVersion { get; }
        short NumberOfOptions { get; }
        IEnumerable<OptionCode> Options { get; }
        short NumberOfBandCodes { get; }
        IEnumerable<RFDeviceBandCode> BandCodes { get; }
    }
}
