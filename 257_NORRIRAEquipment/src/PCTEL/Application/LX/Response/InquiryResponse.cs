/*
 * Reads a device's inquiry reply into typed fields and exposes them as versions, enums and lists.
 * The constructor builds every field against this message in a fixed sequence, then reads the
 * option count and builds that many option entries. Properties convert the stored raw values on
 * each read. Four-byte arrays become Version objects with the last byte as major, and the single
 * status value is reinterpreted as several different types. The two RF band codes are filtered
 * down to the installed bands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;

namespace NORRIRA.Equipment.PCTEL.Application.LX.Response
{
    [Serializable]
    public class InquiryResponse : InquiryMessage
    {
        #region Constant(s)

        [CLSCompliant(false)]
        public const ushort UnsolicitedInquiryMessageOperationCode = 0x1002;

        #endregion

        #region Fields

        private readonly ShortField m_status;
        private readonly ByteArrayField m_eicdVersion;
        private readonly ByteField m_identifier;
        private readonly ByteField m_availableInterfaces;
        private readonly ByteField m_clockCardEmbSwVer;
        private readonly ShortField m_rfDev1Code;
        private readonly ShortField m_rfDev2Code;
        private readonly ByteField m_clockCardHwVersion;
        private readonly ByteField m_clockCardLogicVersion;
        private readonly ShortField m_gpsCardIdentity;
        private readonly IntField m_esn;
        private readonly ByteArrayField m_boardHwVersion;
        private readonly ByteArrayField m_bootloadSwVersion;
        private readonly ByteArrayField m_embSwVersion;
        private readonly ShortField m_dspSwType;
        private readonly ByteArrayField m_dspSwVersion;
        private readonly ByteField m_digitalLogicDeviceIdentity;
        private readonly ByteField m_digitalLogicVersion;
        private readonly ByteField m_rfLogicDeviceIdentity;
        private readonly ByteField m_rfLogicVersion;
        private readonly ShortField m_noOptions;
        /// <summary>
        /// Filled once in the constructor with one FieldOption per counted option and never changed
        /// afterwards.
        /// </summary>
        private readonly List<OptionCode> m_options;

        #endregion

        #region Properties

        public Version EICDVersion
        {
            // The bytes are taken in reverse, so stored bytes 4, 3, 2, 1 give version 1.2.3.4.
            get { return new Version(m_eicdVersion[3], m_eicdVersion[2], m_eicdVersion[1], m_eicdVersion[0]); }
        }

        public PctelIdentifier PctelIdentifier
        {
            get { return (PctelIdentifier)m_identifier.Value; }
        }

        /// <summary>
        ///     According to specification, RS232 must have been set on a 1 → 0 transition.
        /// </summary>
        public AvailableInterfaces AvailableInterfaces
        {
            get
            {
                AvailableInterfaces rv = (AvailableInterfaces)m_availableInterfaces.Value;
                // XOR inverts only the RS232 flag. A raw byte with it clear reports RS232 as
                // available, and one with it set reports it absent, while every other flag passes
                // through unchanged.
                rv ^= AvailableInterfaces.RS232;
                return rv;
            }
        }

        public short GPSIdentity
        {
            get { return m_gpsCardIdentity.Value; }
        }

        public Boolean HasGPS
        {
            get
            {
                // Only an option with protocol code 0 that casts to GPSNavigation counts. If none
                // matches, FirstOrDefault yields the enum's default value, and the comparison
                // below turns that into false.
                GeneralOption rv = Options.Where(option => option.ProtocolCode == 0 &&
                                                           (GeneralOption)option == GeneralOption.GPSNavigation)
                    .Select(option => (GeneralOption)option)
                    .FirstOrDefault();

                return rv == GeneralOption.GPSNavigation;
            }
        }

        public ElectronicSerialNumber ElectronicSerialNumber
        {
            get { return new ElectronicSerialNumber(m_esn.Value); }
        }

        public Version DspSoftwareVersion
        {
            // Uses the same reversed byte order as EICDVersion.
            get { return new Version(m_dspSwVersion[3], m_dspSwVersion[2], m_dspSwVersion[1], m_dspSwVersion[0]); }
        }

        public Version MainBoardHardwareVersion
        {
            // Uses the same reversed byte order as EICDVersion.
            get { return new Version(m_boardHwVersion[3], m_boardHwVersion[2], m_boardHwVersion[1], m_boardHwVersion[0]); }
        }

        public short NumberOfOptions
        {
            get { return m_noOptions.Value; }
        }

        public IEnumerable<OptionCode> Options
        {
            get { return m_options; }
        }

        public short NumberOfBandCodes
        {
            get
            {
                // The result is 0, 1 or 2, with one counted for each band code that is not
                // NotInstalled.
                return (Int16)((Band1 == RFDeviceBandCode.NotInstalled ? 0 : 1) +
					(Band2 == RFDeviceBandCode.NotInstalled ? 0 : 1));
            }
        }

        public IEnumerable<RFDeviceBandCode> BandCodes
        {
            get
            {
                // A new list is built on each read with Band1 first, so its length always equals
                // NumberOfBandCodes.
                List<RFDeviceBandCode> codes = new List<RFDeviceBandCode>();
                if (Band1 != RFDeviceBandCode.NotInstalled)
                    codes.Add(Band1);

                if (Band2 != RFDeviceBandCode.NotInstalled)
                    codes.Add(Band2);

                return codes;
            }
        }

        /// <summary>
        /// This property and the next three all read the same status value, with no check of which
        /// interpretation applies. Container also wraps it in a new object on each read.
        /// </summary>
        public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
        {
            get { return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status; }
        }

        public Layer3Message Layer3Message
        {
            get { return (Layer3Message)Status; }
        }

        public MessageStatus MessageStatus
        {
            get { return (MessageStatus)Status; }
        }

        public Container Container
        {
            get { return new Container(Status); }
        }

        #endregion

        #region Constructor(s)

        public InquiryResponse(Byte[] value, Int32 size)
            : base(value, size)
        {
            m_status = new ShortField(this);
            m_eicdVersion = new ByteArrayField(4, this);
            m_identifier = new ByteField(this);
            m_availableInterfaces = new ByteField(this);
            m_clockCardEmbSwVer = new ByteField(this);
            // This three-byte field is built only for its place in the sequence and is stored
            // nowhere.
            new ByteArrayField(3, this);
            m_rfDev1Code = new ShortField(this);
            m_rfDev2Code = new ShortField(this);
            m_clockCardHwVersion = new ByteField(this);
            m_clockCardLogicVersion = new ByteField(this);
            m_gpsCardIdentity = new ShortField(this);
            m_esn = new IntField(this);
            m_boardHwVersion = new ByteArrayField(4, this);
            m_bootloadSwVersion = new ByteArrayField(4, this);
            m_embSwVersion = new ByteArrayField(4, this);
            m_dspSwType = new ShortField(this);
            m_dspSwVersion = new ByteArrayField(4, this);
            m_digitalLogicDeviceIdentity = new ByteField(this);
            m_digitalLogicVersion = new ByteField(this);
            m_rfLogicDeviceIdentity = new ByteField(this);
            m_rfLogicVersion = new ByteField(this);
            m_noOptions = new ShortField(this);

            // NumberOfOptions reads m_noOptions, so this must come after that field is built. A
            // count of zero leaves the list empty. A negative count makes the List constructor
            // throw ArgumentOutOfRangeException.
            m_options = new List<OptionCode>(NumberOfOptions);

            for (int i = 0; i < NumberOfOptions; i++)
                m_options.Add(new FieldOption(this));
        }

        #endregion

        public RFDeviceBandCode Band1
        {
            // An enum cast does not validate, so a raw code outside the named values is returned
            // as it is.
            get { return (RFDeviceBandCode)m_rfDev1Code.Value; }
        }

        public RFDeviceBandCode Band2
        {
            get { return (RFDeviceBandCode)m_rfDev2Code.Value; }
        }

        private Int16 Status
        {
            get { return m_status.Value; }
        }
    }
}
