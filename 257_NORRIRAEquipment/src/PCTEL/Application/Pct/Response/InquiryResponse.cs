/*
 * Reads a PCTEL inquiry reply from a received byte buffer and exposes it as typed values; nothing
 * is written back. The constructor passes the buffer to the base message, then creates one field
 * object per reply item against this message, in reply order. It ends with a variable-length
 * option list whose length comes from the option-count field just created. The properties turn the
 * raw fields into versions, enums, a serial number and band lists. One 16-bit status word is
 * offered under several status types by casting the same value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.Pct.Response
{
    /// <summary>
    /// This message contains details of the PCTEL version numbers and the capabilities set for the PCTEL instrument.
    /// </summary>
    [Serializable]
    class InquiryResponse : InquiryMessage, IInquiryMessage, IStatus, IOperationCode
        {
            public const ushort UnsolicitedInquiryMessageOperationCode = 4101;
            /// <summary>
            /// PCTEL defines the status differently from that of common definitions.
            /// Some items might not result in an error message box being displayed, but are considered as having errors.
            /// </summary>
            private UShortField m_status; //< Mandatory field!
            private ByteArrayField m_icdVersion;
            private ByteField m_identifier;
            private ByteField m_availableInterfaces;
            private ByteField m_timingModuleSwVer;
            private UShortField m_rf1Code;
            private UShortField m_rf2Code;
            private ByteField m_timingModuleHwVersion;
            private ByteField m_timingModulePldVersion;
            private UShortField m_gpsReceiverType;
            private UIntField m_esn;
            private UIntField m_digitalEsn;
            private ByteArrayField m_boardHwVersion;
            private ByteArrayField m_bootloadSwVersion;
            private ByteArrayField m_scannerManagerSwVersion;
            
            private UShortField m_sigProcModuleSwType;
            private ByteArrayField m_sigProcModuleSwVersion;
            private ByteField m_boardPldType;
            private ByteField m_boardPldVersion;
            private ByteField m_rfPldType;
            private ByteField m_rfPldVersion;
            private UShortField m_noOptions;
            /// <summary>
            /// Filled by the constructor with one FieldOption per counted option, after m_noOptions
            /// exists.
            /// </summary>
            private List<OptionCode> m_options;

            /// <summary>
            /// ICD Version
            /// </summary>
            public Version EICDVersion
            {
                // Byte 3 becomes the major part and byte 0 the revision. For example, stored bytes
                // 1, 0, 2, 7 at indexes 0 to 3 give version 7.2.0.1.
                get { return new Version(m_icdVersion[3], m_icdVersion[2], m_icdVersion[1], m_icdVersion[0]); }
            }

            public PctelIdentifier PctelIdentifier
            {
                get { return (PctelIdentifier)m_identifier.Value; }
            }

            public AvailableInterfaces AvailableInterfaces
            {
                get { return (AvailableInterfaces)m_availableInterfaces.Value; }
            }

            public Int16 GPSIdentity
            {
                // The unsigned field is cast to Int16, so raw values above 32767 come out negative
                // in an unchecked context.
                get { return (Int16)m_gpsReceiverType.Value; }
            }
            /// <summary>
            /// Gets a value indicating whether GPS is present.
            /// </summary>
            public bool HasGPS
            {
                get
                {
                    // Keeps options whose protocol code is General and that cast to GPSNavigation.
                    // FirstOrDefault yields default(GeneralOption) when none match, and that
                    // result is then compared with GPSNavigation.
                    return (from option in Options
                            where option.ProtocolCode == ProtocolCode.General && (GeneralOption)option == GeneralOption.GPSNavigation
                            select (GeneralOption)option).FirstOrDefault() == GeneralOption.GPSNavigation;
                }
            }

            public ElectronicSerialNumber ElectronicSerialNumber
            {
                // The unsigned field is cast to int, so values above int.MaxValue turn negative in
                // an unchecked context.
                get { return new ElectronicSerialNumber((int)m_esn.Value); }
            }

            public Version DspSoftwareVersion
            {
                // Uses the same reversed byte order as EICDVersion: the last stored byte is the
                // major part.
                get { return new Version(m_sigProcModuleSwVersion[3], m_sigProcModuleSwVersion[2], m_sigProcModuleSwVersion[1], m_sigProcModuleSwVersion[0]); }
            }


            public Version MainBoardHardwareVersion
            {
                // Uses the same reversed byte order as EICDVersion.
                get { return new Version(m_boardHwVersion[3], m_boardHwVersion[2], m_boardHwVersion[1], m_boardHwVersion[0]); }
            }

            public Int16 NumberOfOptions
            {
                get { return (Int16)m_noOptions.Value; }
            }

            /// <summary>
            /// Gets the options.
            /// </summary>
            public IEnumerable<OptionCode> Options
            {
                // Returns the list itself, not a copy.
                get { return m_options; }
            }

            public Int16 NumberOfBandCodes
            {
                // Counts the non-zero band fields. With Band1 set and Band2 zero it gives 1,
                // matching the length of BandCodes, which applies the same zero test through
                // default(RFDeviceBandCode).
                get { return (short)((Band1 == 0 ? 0 : 1) + (Band2 == 0 ? 0 : 1)); }
            }

            public IEnumerable<RFDeviceBandCode> BandCodes
            {
                get
                {
                    List<RFDeviceBandCode> bands = new List<RFDeviceBandCode>();
                    if (Band1 != default(RFDeviceBandCode))
                        bands.Add(Band1);
                    if (Band2 != default(RFDeviceBandCode))
                        bands.Add(Band2);
                    return bands;
                }
            }
            /// <summary>
            /// If successful, this field will return the respective protocol channel number, Walsh code number or GSM baseband channel number to which the PCTel instrument is tuned.
            /// </summary>
            public Application.Response.Status.ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
            {
                // This property, Layer3Message and MessageStatus each cast the same private Status
                // word to a different type. The code does not choose a reading; the caller picks
                // the one that fits the request.
                get { return (Application.Response.Status.ChannelOrFrequencyOrCodeChannelOrPilotNumber)this.Status; }
            }
            public Application.Response.Status.Layer3Message Layer3Message
            {
                get { return (Application.Response.Status.Layer3Message)this.Status; }
            }
            /// <summary>
            /// Gets the message status.
            /// </summary>
            public Common.LANSARO.Codes.MessageStatus MessageStatus
            {
                get { return (Common.LANSARO.Codes.MessageStatus)this.Status; }
            }

            public Container Container
            {
                // The status word is cast to short first, so values above 32767 reach Container as
                // negative numbers in an unchecked context.
                get { return new Container((short)Status); }
            }
            /// <summary>
            /// Initializes a new instance of the <see cref="InquiryResponse"/> class.
            /// </summary>
            /// <param name="value">The value contain both PctelMessageHeader and the actual status response.</param>
            /// <param name="size"></param>
            public InquiryResponse(byte[] value, int size)
                : base(value, size)
            {
                // The status field comes first, and each following field is created against this
                // message in the order the reply carries them.
                m_status = new UShortField(this);
                m_icdVersion = new ByteArrayField(4, this);
                m_identifier = new ByteField(this);
                m_availableInterfaces = new ByteField(this);
                m_timingModuleSwVer = new ByteField(this);
                // The three reserved bytes get a field object that is never stored or read. It
                // holds its place in the sequence of fields created here.
                ByteArrayField reserved = new ByteArrayField(3, this);
                m_rf1Code = new UShortField(this);
                m_rf2Code = new UShortField(this);
                m_timingModuleHwVersion = new ByteField(this);
                m_timingModulePldVersion = new ByteField(this);
                m_gpsReceiverType = new UShortField(this);
                m_esn = new UIntField(this);
                m_digitalEsn = new UIntField(this);
                m_boardHwVersion = new ByteArrayField(4, this);
                m_bootloadSwVersion = new ByteArrayField(4, this);
                m_scannerManagerSwVersion = new ByteArrayField(4, this);
                m_sigProcModuleSwType = new UShortField(this);
                m_sigProcModuleSwVersion = new ByteArrayField(4, this);
                m_boardPldType = new ByteField(this);
                m_boardPldVersion = new ByteField(this);
                m_rfPldType = new ByteField(this);
                m_rfPldVersion = new ByteField(this);
                m_noOptions = new UShortField(this);
                // NumberOfOptions reads m_noOptions, so this line and the loop must stay after
                // m_noOptions is constructed. Otherwise they would dereference a null field. A
                // count of zero gives an empty list.
                m_options = new List<OptionCode>(NumberOfOptions);
                for (int i = 0; i < NumberOfOptions; i++)
                {
                    // Each FieldOption is created against this message, so options follow the
                    // count in the same creation sequence.
                    m_options.Add(new FieldOption(this));
                }
            }

            public RFDeviceBandCode Band1
            {
                get { return (RFDeviceBandCode)m_rf1Code.Value; }
            }

            public RFDeviceBandCode Band2
            {
                get { return (RFDeviceBandCode)m_rf2Code.Value; }
            }

            /// <summary>
            /// Every status interpretation above goes through this single accessor.
            /// </summary>
            private UInt16 Status
            {
                get
                {
                    return m_status.Value;
                }
            }
        }
}
