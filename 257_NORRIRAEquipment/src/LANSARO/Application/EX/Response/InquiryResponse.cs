using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using AvailableInterfaces = NORRIRA.Equipment.PCTEL.Application.Enums.AvailableInterfaces;
using Element = NORRIRA.Equipment.PCTEL.Application.Element;
using Inquiry = NORRIRA.Equipment.PCTEL.Application.Elements.Inquiry;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
    /// <summary>
    ///  Encapsulates a EX:Inquiry response 
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class InquiryResponse : EnhancedMessage, IInquiryMessage
    {
        #region InquiryResponse Members

        /// <summary>
        /// Specifies the OperationCode for a Inquiry Message
        /// </summary>
        public const ushort InquiryMessageOperationCode = 0x0004;
        /// <summary>
        /// Specifies the OperationCode for a Unsolicited Inquiry Message
        /// </summary>
        public const ushort UnsolicitedInquiryMessageOperationCode = 0x1004;

        /// <summary>
        /// Initializes a new instance of the <see cref="InquiryResponse"/> class.
        /// </summary>
        /// <param name="value">An array of bytes containing the contents of the object.</param>
        /// <param name="size">The length of the encapsulated bytes.</param>
        public InquiryResponse(byte[] value, int size)
            : base(value, size, Direction.ReceiverToServer)
        {
        }

        /// <summary>
        /// Gets a Version from the header element.
        /// </summary>
        public Version EICDVersion
        {
            get
            {
                Version version = null;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                    version = element.EICDVersion;
                else
                    version = new Version();

                return version;
            }
        }

        /// <summary>
        /// Gets the type of the mobile receiver.
        /// </summary>
        public PctelIdentifier PctelIdentifier
        {
            get
            {
                var type = PctelIdentifier.None;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                    type = element.PctelIdentifier;

                return type;
            }
        }

        /// <summary>
        /// Gets Available Receiver Interface
        /// </summary>
        public AvailableInterfaces AvailableInterfaces
        {
            get
            {
                var ifaces = AvailableInterfaces.None;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                    ifaces = element.AvailableInterface;
                return ifaces;
            }
        }

        /// <summary>
        /// Gets the type of the gps identifier.
        /// </summary>
        public short GPSIdentity
        {
            get
            {
                short gpsType = 0;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                {
                    gpsType = element.GPSModuleIdentity;
                }
                return gpsType;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has GPS.
        /// </summary>
        public bool HasGPS
        {
            get
            {
                GeneralOption gpsOption =
                    (from option in Options
                     where option.ProtocolCode == ProtocolCode.General
                           && (GeneralOption)option == GeneralOption.GPSNavigation
                     select (GeneralOption)option).FirstOrDefault<GeneralOption>();
                return gpsOption == GeneralOption.GPSNavigation;
            }
        }

        /// <summary>
        /// Gets the electronic serial number hexString.
        /// </summary>
        /// <value>The electronic serial number hexString.</value>
        public ElectronicSerialNumber ElectronicSerialNumber
        {
            get
            {
                ElectronicSerialNumber esn = null;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                    esn = element.ElectronicSerialNumber;
                else
                    esn = new ElectronicSerialNumber(0); //00 00 00 00

                return esn;
            }
        }

        /// <summary>
        /// Gets a Version from the DSP Flash.
        /// </summary>
        public Version DspSoftwareVersion
        {
            get
            {
                Version version = null;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                    version = element.DspSoftwareVersion;
                else
                    version = new Version();
                return version;
            }
        }

        /// <summary>
        /// Gets a Version from the Main board.
        /// </summary>
        public Version MainBoardHardwareVersion
        {
            get
            {
                Version version = null;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                {
                    version = element.MainBoardHardwareVersion;
                }
                else
                {
                    version = new Version();

                }
                return version;
            }
        }


        /// <summary>
        /// Gets the number of valid options identifiers
        /// </summary>
        public short NumberOfOptions
        {
            get
            {
                short value = 0;
                var element = GetElement((ushort)ElementOperationCode.PCTELInquiryOptions) as InquiryOps;
                if (element != null)
                    value = element.NumberOfValidOptions;
                return value;
            }
        }

        /// <summary>
        /// Gets the options identifiers.
        /// </summary>
        public IEnumerable<OptionCode> Options
        {
            get
            {
                IEnumerable<OptionCode> opcodes = null;
                var element = GetElement((ushort)ElementOperationCode.PCTELInquiryOptions) as InquiryOps;
                if (element != null)
                {
                    opcodes = element.Options;
                }
                else
                {
                    opcodes = new List<OptionCode>(0);
                }
                return opcodes;
            }
        }

        /// <summary>
        /// Gets the number of band codes.
        /// </summary>
        public short NumberOfBandCodes
        {
            get
            {
                short value = 0;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                    value = element.NumberOfBandCodes;
                return value;
            }
        }

        /// <summary>
        /// Gets the band codes.
        /// </summary>
        public IEnumerable<RFDeviceBandCode> BandCodes
        {
            get
            {
                System.Collections.Generic.IEnumerable<RFDeviceBandCode> codes = null;
                var element = GetElement((ushort)ElementOperationCode.PctelInquiryInfo) as Inquiry;
                if (element != null)
                {
                    codes = element.BandCodes;
                }
                else
                {
                    codes = new List<RFDeviceBandCode>();
                }
                return codes;
            }
        }

        /// <summary>
        /// Add an element to the message
        /// </summary>
        /// <param name="identifier">This elements Identifier Field</param>
        /// <returns>A specific Element object instance</returns>
        [CLSCompliant(false)]
        protected override Element CreateElement(UShortField identifier)
        {
            Element element = null;

            switch (Element.GetIdentifier(identifier))
            {
                case (ushort)ElementOperationCode.PctelInquiryInfo:
                    element = new Inquiry(identifier, this);
                    break;
                case (ushort)ElementOperationCode.RBLInfoStruct:
                    element = new RFBoardLogic(identifier, this);
                    break;
                case (ushort)ElementOperationCode.PCTELInquiryOptions:
                    element = new InquiryOps(identifier, this);
                    break;
                default:
                    break;
            }

            return element;
        }

        #endregion
    };
}
