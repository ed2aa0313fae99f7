namespace NORRIRA.Equipment.PCTEL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// PCTEL descriptor.
    /// </summary>
    [Serializable]
    public class PctelDescriptor : EquipmentDescriptor
    {
        internal PctelDescriptor()
        {
            // This constructor is here to make it possible to mark the class with Serializable attribute.
            // Needed since we are overriding the constructor and don't ignore serialization of the instance object.
            // Don't change PCTEL descriptor design without thinking about serialization/deserialization.
        }

        // Written (it stood nowhere; the manual detector tries a port at a baud rate with it): a scanner of the given
        // model on a serial port.
        internal PctelDescriptor(PortName portName, BaudRate baudRate, PctelIdentifier pctelIdentifier)
            : this()
        {
            AddChannelDescriptor(new ScanChannelDescriptor(portName, baudRate, pctelIdentifier));
        }

        internal ScanChannelDescriptor ScanChannelDescriptor
        {
            get
            {
                var scanChannelDescriptor = default(ScanChannelDescriptor);

                var descriptors = GetChannelDescriptors(ChannelCategory.Scan);
                if (descriptors.Count == 1)
                {
                    scanChannelDescriptor = (ScanChannelDescriptor)descriptors.First();
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "Unexpected number of channel descriptors. (Count={0})", descriptors.Count);
                }

                return scanChannelDescriptor;
            }
        }

        internal void Update(IInquiryMessage inquiry)
        {
            AddGps(inquiry);
            AddScannerInformation(inquiry);

            AddOptions(inquiry);

            AddBands(inquiry.BandCodes);
            AddAdditionalBands(inquiry);

            SetAvailableMeasurementPoints(inquiry);

            CheckAndSetSupportedRadioTechnologies(ProtocolCode.Wcdma, RadioTechnology.Wcdma);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.Gsm, RadioTechnology.Gsm);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.Is95, RadioTechnology.Cdma);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.Lte, RadioTechnology.LteTdd);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.TdLte, RadioTechnology.LteTdd);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.Is2000, RadioTechnology.Cdma);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.Is856, RadioTechnology.Evdo);
            CheckAndSetSupportedRadioTechnologies(ProtocolCode.TdScdma, RadioTechnology.TdScdma);
        }

        private void CheckAndSetSupportedRadioTechnologies(ProtocolCode protocolCode, RadioTechnology radioTechnology)
        {
            if (OptionEvaluator.HasProtocolCode(protocolCode, ScanChannelDescriptor.Options))
            {
                SupportedRadioTechnologies |= radioTechnology;
            }
        }

        private void AddGps(IInquiryMessage inquiry)
        {
            if (inquiry.HasGPS)
            {
                AddChannelDescriptor(new PositionChannelDescriptor(ScanChannelDescriptor.PortName));
            }

            Tracer.WriteIf(!inquiry.HasGPS, TraceCategory.Equipment, TraceEventType.Verbose, "PctelDescriptor update failed. GPS not available.");
        }

        private void AddScannerInformation(IInquiryMessage inquiry)
        {
            var recurringIdentity = inquiry.ElectronicSerialNumber.ToString();
            RecurringIdentity = recurringIdentity;
            Revision = inquiry.DspSoftwareVersion.ToString();

            // do not change the order
            if (inquiry.PctelIdentifier == PctelIdentifier.EX)
            {
                if (!string.IsNullOrEmpty(recurringIdentity))
                {
                    if (recurringIdentity[0] == '3')
                    {
                        ModelIdentity = NORRIRA.IdentityRepository.PCTEL.CXShared;
                        ScanChannelDescriptor.PctelIdentifier = PctelIdentifier.CX;
                        return;
                    }
                }
            }

            ModelIdentity = PctelProductFactory.Create(inquiry);
            ScanChannelDescriptor.PctelIdentifier = inquiry.PctelIdentifier;
        }

        private void AddOptions(IInquiryMessage inquiry)
        {
            if (!inquiry.Options.Any())
            {
                throw new ArgumentException("InquiryMessage has no options.");
            }

            // First pick up the options that are available n the INQ message
            foreach (var option in inquiry.Options)
            {
                ScanChannelDescriptor.AddOption(option);
            }
        }

        private void AddBands(IEnumerable<RFDeviceBandCode> bands)
        {
            foreach (var code in bands)
            {
                ScanChannelDescriptor.AddBandCode(code);
            }
        }

        private void AddAdditionalBands(IInquiryMessage inquiry)
        {
            // Non standard frequencies should be update if available
            // See code '2.7.1 Additional Band Code: Determining Support' in the PCTEL interface document
            // If the current device/licens contains support for more than three additional bands defined in the interface 
            // they should be added here. 
            var additionalBands = OptionEvaluator.GetAdditionalBands(inquiry.Options);

            var bandsToRemove = ScanChannelDescriptor.BandCodes.Where(band => additionalBands.Contains(band));
            foreach (var band in bandsToRemove)
            {
                additionalBands.Remove(band);
            }

            AddBands(additionalBands);
        }

        private void SetAvailableMeasurementPoints(IInquiryMessage inquiry)
        {
            ScanChannelDescriptor.MaxNumOfSlots = 2560;
            if (inquiry.PctelIdentifier == PctelIdentifier.EX || inquiry.PctelIdentifier == PctelIdentifier.CX)
            {
                // To work and use max number of slots the scanner should be newer than 2.5
                Version mainboardVersion = inquiry.MainBoardHardwareVersion;
                if (mainboardVersion.Major == 2 && mainboardVersion.Minor >= 5 || mainboardVersion.Major > 2)
                {
                    ScanChannelDescriptor.MaxNumOfSlots = 5120;
                }
            }
            else if (inquiry.PctelIdentifier == PctelIdentifier.EXFlex)
            {
                // To work and use max number of slots the scanner should be newer than 2.5
                Version mainboardVersion = inquiry.MainBoardHardwareVersion;
                if (mainboardVersion.Major == 2 && mainboardVersion.Minor >= 5 || mainboardVersion.Major > 2)
                {
                    ScanChannelDescriptor.MaxNumOfSlots = 5120;
                }
            }
        }
    }
}
