/*
 * Decodes the receiver's inquiry element (identifier 1) as a fixed sequence of identity fields: an
 * identifier byte, version blocks, serial numbers, interface and GPS codes, four RF band codes,
 * and two RF board entries. The constructor creates every field against the parent message in
 * order. The properties turn those raw values into enums, Version objects, an
 * ElectronicSerialNumber, and a filtered list of band codes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
	[Serializable]
	[CLSCompliant(false)]
	public class Inquiry : Element
	{
		public const ushort InquiryIdentifier = 1;

		public PctelIdentifier PctelIdentifier
		{
			get
			{
				return (PctelIdentifier)m_identifier.Value;
			}
		}

		public Version EICDVersion
		{
			get
			{
                // Version bytes are stored lowest part first, so byte 3 becomes Major and byte 0
                // Revision. Stored bytes 4, 3, 2, 1 give version 1.2.3.4. DspSoftwareVersion and
                // MainBoardHardwareVersion read their bytes the same way.
                return new Version(m_eicdVersion[3], m_eicdVersion[2], m_eicdVersion[1], m_eicdVersion[0]);
            }
		}

		public ElectronicSerialNumber ElectronicSerialNumber
		{
			get
			{
                // Returns a new wrapper on each call around the current field value.
                return new ElectronicSerialNumber(m_esn.Value);
            }
		}

		public Version DspSoftwareVersion
		{
			get
			{
                return new Version(m_dspSwVersion[3], m_dspSwVersion[2], m_dspSwVersion[1], m_dspSwVersion[0]);
            }
		}

		public Version MainBoardHardwareVersion
		{
			get
			{
                return new Version(m_boardHwVersion[3], m_boardHwVersion[2], m_boardHwVersion[1], m_boardHwVersion[0]);
            }
		}

		public AvailableInterfaces AvailableInterface
		{
			get
			{
                return (AvailableInterfaces)m_availableInterfaces.Value;
            }
		}

		public short GPSModuleIdentity
		{
			get
			{
                return m_gpsModuleIdentity.Value;
            }
		}

		public short NumberOfBandCodes
		{
			get
			{
				// Counts the band slots whose code is nonzero. Codes 5, 0, 7, 0 give 2.
				return (short)((Band1 == 0 ? 0 : 1) + (Band2 == 0 ? 0 : 1) + (Band3 == 0 ? 0 : 1) + (Band4 == 0 ? 0 : 1));
			}
		}

		/// <summary>
		/// Builds a new list on each call, in slot order, skipping zero codes. Its length therefore
		/// always matches NumberOfBandCodes.
		/// </summary>
		public System.Collections.Generic.IEnumerable<RFDeviceBandCode> BandCodes
		{
			get
			{
				System.Collections.Generic.List<RFDeviceBandCode> codes = new System.Collections.Generic.List<RFDeviceBandCode>();

				if (Band1 != 0)
				{
					codes.Add(Band1);
				}

				if (Band2 != 0)
				{
					codes.Add(Band2);
				}

				if (Band3 != 0)
				{
					codes.Add(Band3);
				}

				if (Band4 != 0)
				{
					codes.Add(Band4);
				}

				return codes;
			}
		}

		public RFDeviceBandCode Band1
		{
			get
			{
                return (RFDeviceBandCode)m_rfDev1Code.Value;
            }
		}

		public RFDeviceBandCode Band2
		{
			get
			{
                return (RFDeviceBandCode)m_rfDev2Code.Value;
            }
		}

		public RFDeviceBandCode Band3
		{
			get
			{
                return (RFDeviceBandCode)m_rfDev3Code.Value;
            }
		}

		public RFDeviceBandCode Band4
		{
			get
			{
                return (RFDeviceBandCode)m_rfDev4Code.Value;
            }
		}

		/// <summary>
		/// The fields are created one after another against the parent, and their order here is the
		/// order they occupy in the element. Inserting, removing or reordering a line moves every
		/// later field.
		/// </summary>
		internal Inquiry(UShortField identifier, EnhancedMessage parent)
			: base(identifier, parent)
		{
			m_identifier = new ByteField(parent);
			// This three-byte field is stored in no member, yet it still takes its place between
			// the identifier and the EICD version.
			new ByteArrayField(3, parent);
			m_eicdVersion = new ByteArrayField(4, parent);
			m_esn = new IntField(parent);
			m_digitalEsn = new IntField(parent);
			m_bootloadSwVersion = new ByteArrayField(4, parent);
			m_embSwVersion = new ByteArrayField(4, parent);
			m_availableInterfaces = new ShortField(parent);
			m_gpsModuleIdentity = new ShortField(parent);
			m_clockEmbSwVer = new ByteArrayField(2, parent);
			m_dspSwType = new ShortField(parent);
			m_dspSwVersion = new ByteArrayField(4, parent);
			m_boardHwVersion = new ByteArrayField(4, parent);
			m_digitalLogicDeviceIdentity = new ShortField(parent);
			m_digitalLogicVersion = new ByteArrayField(2, parent);
			m_rfDev1Code = new ShortField(parent);
			m_rfDev2Code = new ShortField(parent);
			m_rfDev3Code = new ShortField(parent);
			m_rfDev4Code = new ShortField(parent);
			m_rf1BoardEsn = new IntField(parent);
			m_rf1BoardHwVersion = new ByteArrayField(4, parent);
			m_rf2BoardEsn = new IntField(parent);
			m_rf2BoardHwVersion = new ByteArrayField(4, parent);
		}

		/// <summary>
		/// Several of these fields have no property, among them m_digitalEsn, the boot and embedded
		/// software versions, and the RF board entries. They are still created so that the fields
		/// after them keep their positions.
		/// </summary>
		private ByteField m_identifier;
		private ByteArrayField m_eicdVersion;
		private IntField m_esn;
		private IntField m_digitalEsn;
		private ByteArrayField m_bootloadSwVersion;
		private ByteArrayField m_embSwVersion;
		private ShortField m_availableInterfaces;
		private ShortField m_gpsModuleIdentity;
		private ByteArrayField m_clockEmbSwVer;
		private ShortField m_dspSwType;
		private ByteArrayField m_dspSwVersion;
		private ByteArrayField m_boardHwVersion;
		private ShortField m_digitalLogicDeviceIdentity;
		private ByteArrayField m_digitalLogicVersion;
		private ShortField m_rfDev1Code;
		private ShortField m_rfDev2Code;
		private ShortField m_rfDev3Code;
		private ShortField m_rfDev4Code;
		private IntField m_rf1BoardEsn;
		private ByteArrayField m_rf1BoardHwVersion;
		private IntField m_rf2BoardEsn;
		private ByteArrayField m_rf2BoardHwVersion;
	}
}
