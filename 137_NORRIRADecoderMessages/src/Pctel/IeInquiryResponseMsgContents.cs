using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeInquiryResponseMsgContents
	{
		private ReadOnlyCollection<uint> m_optionCodes;
		private PctelStatus _status;
		private byte _eICDVersion1;
		private byte _eICDVersion2;
		private byte _eICDVersion3;
		private byte _eICDVersion4;
		private byte _dtiIdentifier;
		private byte _availableInterfaces;
		private byte _clockCardEmbeddedSW;
		private byte _oldDevType1;
		private ushort _oldDevType2;
		private PctelBandCodes _rfDevBand1;
		private PctelBandCodes _rfDevBand2;
		private ushort _clockCardId;
		private ushort _gpsCardId;
		private ushort _eSN1;
		private ushort _eSN2;
		private byte _boardHwVer1;
		private byte _boardHwVer2;
		private byte _boardHwVer3;
		private byte _boardHwVer4;
		private byte _bootloadSwVer1;
		private byte _bootloadSwVer2;
		private byte _bootloadSwVer3;
		private byte _bootloadSwVer4;
		private byte _embSwVer1;
		private byte _embSwVer2;
		private byte _embSwVer3;
		private byte _embSwVer4;
		private ushort _dspSwType;
		private byte _dspSwVer1;
		private byte _dspSwVer2;
		private byte _dspSwVer3;
		private byte _dspSwVer4;
		private byte _digitalLogicDeviceId;
		private byte _digitalLogicVersion;
		private byte _rfLogicDeviceId;
		private byte _rfLogicVersion;
		private ushort _numbOptions;

		public PctelStatus Status
		{
			get
			{
				PctelStatus result;
				result = _status;
				return result;
			}
			internal set
			{
				_status = value;
			}
		}

		public byte eICDVersion1
		{
			get
			{
				byte result;
				result = _eICDVersion1;
				return result;
			}
			internal set
			{
				_eICDVersion1 = value;
			}
		}

		public byte eICDVersion2
		{
			get
			{
				byte result;
				result = _eICDVersion2;
				return result;
			}
			internal set
			{
				_eICDVersion2 = value;
			}
		}

		public byte eICDVersion3
		{
			get
			{
				byte result;
				result = _eICDVersion3;
				return result;
			}
			internal set
			{
				_eICDVersion3 = value;
			}
		}

		public byte eICDVersion4
		{
			get
			{
				byte result;
				result = _eICDVersion4;
				return result;
			}
			internal set
			{
				_eICDVersion4 = value;
			}
		}

		public byte DtiIdentifier
		{
			get
			{
				byte result;
				result = _dtiIdentifier;
				return result;
			}
			internal set
			{
				_dtiIdentifier = value;
			}
		}

		public byte AvailableInterfaces
		{
			get
			{
				byte result;
				result = _availableInterfaces;
				return result;
			}
			internal set
			{
				_availableInterfaces = value;
			}
		}

		public byte ClockCardEmbeddedSW
		{
			get
			{
				byte result;
				result = _clockCardEmbeddedSW;
				return result;
			}
			internal set
			{
				_clockCardEmbeddedSW = value;
			}
		}

		public byte OldDevType1
		{
			get
			{
				byte result;
				result = _oldDevType1;
				return result;
			}
			internal set
			{
				_oldDevType1 = value;
			}
		}

		public ushort OldDevType2
		{
			get
			{
				ushort result;
				result = _oldDevType2;
				return result;
			}
			internal set
			{
				_oldDevType2 = value;
			}
		}


		public PctelBandCodes RfDevBand1
		{
			get
			{
				PctelBandCodes result;
				result = _rfDevBand1;
				return result;
			}
			internal set
			{
				_rfDevBand1 = value;
			}
		}

		public PctelBandCodes RfDevBand2
		{
			get
			{
				PctelBandCodes result;
				result = _rfDevBand2;
				return result;
			}
			internal set
			{
				_rfDevBand2 = value;
			}
		}

		public ushort ClockCardId
		{
			get
			{
				ushort result;
				result = _clockCardId;
				return result;
			}
			internal set
			{
				_clockCardId = value;
			}
		}

		public ushort GpsCardId
		{
			get
			{
				ushort result;
				result = _gpsCardId;
				return result;
			}
			internal set
			{
				_gpsCardId = value;
			}
		}

		public ushort ESN1
		{
			get
			{
				ushort result;
				result = _eSN1;
				return result;
			}
			internal set
			{
				_eSN1 = value;
			}
		}

		public ushort ESN2
		{
			get
			{
				ushort result;
				result = _eSN2;
				return result;
			}
			internal set
			{
				_eSN2 = value;
			}
		}

		public byte BoardHwVer1
		{
			get
			{
				byte result;
				result = _boardHwVer1;
				return result;
			}
			internal set
			{
				_boardHwVer1 = value;
			}
		}

		public byte BoardHwVer2
		{
			get
			{
				byte result;
				result = _boardHwVer2;
				return result;
			}
			internal set
			{
				_boardHwVer2 = value;
			}
		}

		public byte BoardHwVer3
		{
			get
			{
				byte result;
				result = _boardHwVer3;
				return result;
			}
			internal set
			{
				_boardHwVer3 = value;
			}
		}

		public byte BoardHwVer4
		{
			get
			{
				byte result;
				result = _boardHwVer4;
				return result;
			}
			internal set
			{
				_boardHwVer4 = value;
			}
		}

		public byte BootloadSwVer1
		{
			get
			{
				byte result;
				result = _bootloadSwVer1;
				return result;
			}
			internal set
			{
				_bootloadSwVer1 = value;
			}
		}

		public byte BootloadSwVer2
		{
			get
			{
				byte result;
				result = _bootloadSwVer2;
				return result;
			}
			internal set
			{
				_bootloadSwVer2 = value;
			}
		}

		public byte BootloadSwVer3
		{
			get
			{
				byte result;
				result = _bootloadSwVer3;
				return result;
			}
			internal set
			{
				_bootloadSwVer3 = value;
			}
		}

		public byte BootloadSwVer4
		{
			get
			{
				byte result;
				result = _bootloadSwVer4;
				return result;
			}
			internal set
			{
				_bootloadSwVer4 = value;
			}
		}

		public byte EmbSwVer1
		{
			get
			{
				byte result;
				result = _embSwVer1;
				return result;
			}
			internal set
			{
				_embSwVer1 = value;
			}
		}

		public byte EmbSwVer2
		{
			get
			{
				byte result;
				result = _embSwVer2;
				return result;
			}
			internal set
			{
				_embSwVer2 = value;
			}
		}

		public byte EmbSwVer3
		{
			get
			{
				byte result;
				result = _embSwVer3;
				return result;
			}
			internal set
			{
				_embSwVer3 = value;
			}
		}

		public byte EmbSwVer4
		{
			get
			{
				byte result;
				result = _embSwVer4;
				return result;
			}
			internal set
			{
				_embSwVer4 = value;
			}
		}

		public ushort DspSwType
		{
			get
			{
				ushort result;
				result = _dspSwType;
				return result;
			}
			internal set
			{
				_dspSwType = value;
			}
		}

		public byte DspSwVer1
		{
			get
			{
				byte result;
				result = _dspSwVer1;
				return result;
			}
			internal set
			{
				_dspSwVer1 = value;
			}
		}

		public byte DspSwVer2
		{
			get
			{
				byte result;
				result = _dspSwVer2;
				return result;
			}
			internal set
			{
				_dspSwVer2 = value;
			}
		}

		public byte DspSwVer3
		{
			get
			{
				byte result;
				result = _dspSwVer3;
				return result;
			}
			internal set
			{
				_dspSwVer3 = value;
			}
		}

		public byte DspSwVer4
		{
			get
			{
				byte result;
				result = _dspSwVer4;
				return result;
			}
			internal set
			{
				_dspSwVer4 = value;
			}
		}

		public byte DigitalLogicDeviceId
		{
			get
			{
				byte result;
				result = _digitalLogicDeviceId;
				return result;
			}
			internal set
			{
				_digitalLogicDeviceId = value;
			}
		}

		public byte DigitalLogicVersion
		{
			get
			{
				byte result;
				result = _digitalLogicVersion;
				return result;
			}
			internal set
			{
				_digitalLogicVersion = value;
			}
		}

		public byte RfLogicDeviceId
		{
			get
			{
				byte result;
				result = _rfLogicDeviceId;
				return result;
			}
			internal set
			{
				_rfLogicDeviceId = value;
			}
		}

		public byte RfLogicVersion
		{
			get
			{
				byte result;
				result = _rfLogicVersion;
				return result;
			}
			internal set
			{
				_rfLogicVersion = value;
			}
		}

		public ushort NumbOptions
		{
			get
			{
				ushort result;
				result = _numbOptions;
				return result;
			}
			internal set
			{
				_numbOptions = value;
			}
		}

		public ReadOnlyCollection<uint> OptionCodes
		{
			get
			{
				if (m_optionCodes == null)
				{
					m_optionCodes = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_optionCodes;
			}
			internal set
			{
				m_optionCodes = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Status = (PctelStatus)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			eICDVersion1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			eICDVersion2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			eICDVersion3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			eICDVersion4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DtiIdentifier = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			AvailableInterfaces = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			ClockCardEmbeddedSW = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			OldDevType1 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			OldDevType2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RfDevBand1 = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			RfDevBand2 = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			ClockCardId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			GpsCardId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ESN1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ESN2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BoardHwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardHwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardHwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardHwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EmbSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EmbSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EmbSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EmbSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DspSwType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DspSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DspSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DspSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DspSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DigitalLogicDeviceId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			DigitalLogicVersion = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			RfLogicDeviceId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			RfLogicVersion = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			NumbOptions = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (NumbOptions > 256)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("⫯⫔⫌⫃⫮⫑⫕⫈⫎⫏⫒", 10913), NumbOptions, gnga8s.qfuvok("⾩⿂⿒\u2FDF⿒⿀⿇⿄⾯", 12274), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			List<uint> list = new List<uint>(((NumbOptions <= 256) ? NumbOptions : 256));
			checked
			{
				for (int i = 0; i < 256 && i < NumbOptions; i++)
				{
					list.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
				OptionCodes = new ReadOnlyCollection<uint>(list);
			}
		}
	}
}
