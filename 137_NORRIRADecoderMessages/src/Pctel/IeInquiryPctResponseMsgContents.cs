using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInquiryPctResponseMsgContents
	{
		private ReadOnlyCollection<uint> m_optionCodes;

		private PctelStatus m_status;

		private byte m_icdVersion1;

		private byte m_icdVersion2;

		private byte m_icdVersion3;

		private byte m_icdVersion4;

		private byte m_pctelIdentifier;

		private byte m_availableInterfaces;

		private byte m_timingModuleSwVer;

		private byte m_reserved1;

		private ushort m_reserved2;

		private PctelBandCodes m_rfBand1;

		private PctelBandCodes m_rfBand2;

		private byte m_timingModuleHwVerType;

		private byte m_timingModulePldVer;

		private ushort m_gpsReceiver;

		private ushort m_esn1;

		private ushort m_esn2;

		private ushort m_digitalEsn1;

		private ushort m_digitalEsn2;

		private byte m_boardHwVer1;

		private byte m_boardHwVer2;

		private byte m_boardHwVer3;

		private byte m_boardHwVer4;

		private byte m_bootloadSwVer1;

		private byte m_bootloadSwVer2;

		private byte m_bootloadSwVer3;

		private byte m_bootloadSwVer4;

		private byte m_scanManagerSwVer1;

		private byte m_scanManagerSwVer2;

		private byte m_scanManagerSwVer3;

		private byte m_scanManagerSwVer4;

		private ushort m_sigProcModuleSwType;

		private byte m_sigProcModuleSwVer1;

		private byte m_sigProcModuleSwVer2;

		private byte m_sigProcModuleSwVer3;

		private byte m_sigProcModuleSwVer4;

		private byte m_boardPldType;

		private byte m_boardPldVer;

		private byte m_rfPldType;

		private byte m_rfPldVer;

		private ushort m_numbOptions;

		public PctelStatus Status
		{
			get
			{
				return m_status;
			}
			internal set
			{
				m_status = value;
			}
		}

		public byte ICDVersion1
		{
			get
			{
				return m_icdVersion1;
			}
			internal set
			{
				m_icdVersion1 = value;
			}
		}

		public byte ICDVersion2
		{
			get
			{
				return m_icdVersion2;
			}
			internal set
			{
				m_icdVersion2 = value;
			}
		}

		public byte ICDVersion3
		{
			get
			{
				return m_icdVersion3;
			}
			internal set
			{
				m_icdVersion3 = value;
			}
		}

		public byte ICDVersion4
		{
			get
			{
				return m_icdVersion4;
			}
			internal set
			{
				m_icdVersion4 = value;
			}
		}

		public byte PctelIdentifier
		{
			get
			{
				return m_pctelIdentifier;
			}
			internal set
			{
				m_pctelIdentifier = value;
			}
		}

		public byte AvailableInterfaces
		{
			get
			{
				return m_availableInterfaces;
			}
			internal set
			{
				m_availableInterfaces = value;
			}
		}

		public byte TimingModuleSWVer
		{
			get
			{
				return m_timingModuleSwVer;
			}
			internal set
			{
				m_timingModuleSwVer = value;
			}
		}

		public byte Reserved1
		{
			get
			{
				return m_reserved1;
			}
			internal set
			{
				m_reserved1 = value;
			}
		}

		public ushort Reserved2
		{
			get
			{
				return m_reserved2;
			}
			internal set
			{
				m_reserved2 = value;
			}
		}

		public PctelBandCodes RfBand1
		{
			get
			{
				return m_rfBand1;
			}
			internal set
			{
				m_rfBand1 = value;
			}
		}

		public PctelBandCodes RfBand2
		{
			get
			{
				return m_rfBand2;
			}
			internal set
			{
				m_rfBand2 = value;
			}
		}

		public byte TimingModuleHwVerType
		{
			get
			{
				return m_timingModuleHwVerType;
			}
			internal set
			{
				m_timingModuleHwVerType = value;
			}
		}

		public byte TimingModulePldVer
		{
			get
			{
				return m_timingModulePldVer;
			}
			internal set
			{
				m_timingModulePldVer = value;
			}
		}

		public ushort GpsReceiver
		{
			get
			{
				return m_gpsReceiver;
			}
			internal set
			{
				m_gpsReceiver = value;
			}
		}

		public ushort ESN1
		{
			get
			{
				return m_esn1;
			}
			internal set
			{
				m_esn1 = value;
			}
		}

		public ushort ESN2
		{
			get
			{
				return m_esn2;
			}
			internal set
			{
				m_esn2 = value;
			}
		}

		public ushort DigitalEsn1
		{
			get
			{
				return m_digitalEsn1;
			}
			internal set
			{
				m_digitalEsn1 = value;
			}
		}

		public ushort DigitalEsn2
		{
			get
			{
				return m_digitalEsn2;
			}
			internal set
			{
				m_digitalEsn2 = value;
			}
		}

		public byte BoardHwVer1
		{
			get
			{
				return m_boardHwVer1;
			}
			internal set
			{
				m_boardHwVer1 = value;
			}
		}

		public byte BoardHwVer2
		{
			get
			{
				return m_boardHwVer2;
			}
			internal set
			{
				m_boardHwVer2 = value;
			}
		}

		public byte BoardHwVer3
		{
			get
			{
				return m_boardHwVer3;
			}
			internal set
			{
				m_boardHwVer3 = value;
			}
		}

		public byte BoardHwVer4
		{
			get
			{
				return m_boardHwVer4;
			}
			internal set
			{
				m_boardHwVer4 = value;
			}
		}

		public byte BootloadSwVer1
		{
			get
			{
				return m_bootloadSwVer1;
			}
			internal set
			{
				m_bootloadSwVer1 = value;
			}
		}

		public byte BootloadSwVer2
		{
			get
			{
				return m_bootloadSwVer2;
			}
			internal set
			{
				m_bootloadSwVer2 = value;
			}
		}

		public byte BootloadSwVer3
		{
			get
			{
				return m_bootloadSwVer3;
			}
			internal set
			{
				m_bootloadSwVer3 = value;
			}
		}

		public byte BootloadSwVer4
		{
			get
			{
				return m_bootloadSwVer4;
			}
			internal set
			{
				m_bootloadSwVer4 = value;
			}
		}

		public byte ScanManagerSwVer1
		{
			get
			{
				return m_scanManagerSwVer1;
			}
			internal set
			{
				m_scanManagerSwVer1 = value;
			}
		}

		public byte ScanManagerSwVer2
		{
			get
			{
				return m_scanManagerSwVer2;
			}
			internal set
			{
				m_scanManagerSwVer2 = value;
			}
		}

		public byte ScanManagerSwVer3
		{
			get
			{
				return m_scanManagerSwVer3;
			}
			internal set
			{
				m_scanManagerSwVer3 = value;
			}
		}

		public byte ScanManagerSwVer4
		{
			get
			{
				return m_scanManagerSwVer4;
			}
			internal set
			{
				m_scanManagerSwVer4 = value;
			}
		}

		public ushort SigProcModuleSwType
		{
			get
			{
				return m_sigProcModuleSwType;
			}
			internal set
			{
				m_sigProcModuleSwType = value;
			}
		}

		public byte SigProcModuleSwVer1
		{
			get
			{
				return m_sigProcModuleSwVer1;
			}
			internal set
			{
				m_sigProcModuleSwVer1 = value;
			}
		}

		public byte SigProcModuleSwVer2
		{
			get
			{
				return m_sigProcModuleSwVer2;
			}
			internal set
			{
				m_sigProcModuleSwVer2 = value;
			}
		}

		public byte SigProcModuleSwVer3
		{
			get
			{
				return m_sigProcModuleSwVer3;
			}
			internal set
			{
				m_sigProcModuleSwVer3 = value;
			}
		}

		public byte SigProcModuleSwVer4
		{
			get
			{
				return m_sigProcModuleSwVer4;
			}
			internal set
			{
				m_sigProcModuleSwVer4 = value;
			}
		}

		public byte BoardPldType
		{
			get
			{
				return m_boardPldType;
			}
			internal set
			{
				m_boardPldType = value;
			}
		}

		public byte BoardPldVer
		{
			get
			{
				return m_boardPldVer;
			}
			internal set
			{
				m_boardPldVer = value;
			}
		}

		public byte RfPldType
		{
			get
			{
				return m_rfPldType;
			}
			internal set
			{
				m_rfPldType = value;
			}
		}

		public byte RfPldVer
		{
			get
			{
				return m_rfPldVer;
			}
			internal set
			{
				m_rfPldVer = value;
			}
		}

		public ushort NumbOptions
		{
			get
			{
				return m_numbOptions;
			}
			internal set
			{
				m_numbOptions = value;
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
			uint number = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			Status = (PctelStatus)number;
			ICDVersion1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ICDVersion2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ICDVersion3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ICDVersion4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PctelIdentifier = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			AvailableInterfaces = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			TimingModuleSWVer = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			Reserved1 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uint number2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			RfBand1 = (PctelBandCodes)number2;
			number2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			RfBand2 = (PctelBandCodes)number2;
			TimingModuleHwVerType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			TimingModulePldVer = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			GpsReceiver = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ESN1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ESN2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DigitalEsn1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DigitalEsn2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BoardHwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardHwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardHwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardHwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BootloadSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ScanManagerSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ScanManagerSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ScanManagerSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ScanManagerSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SigProcModuleSwType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SigProcModuleSwVer1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SigProcModuleSwVer2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SigProcModuleSwVer3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SigProcModuleSwVer4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardPldType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BoardPldVer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RfPldType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RfPldVer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumbOptions = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int capacity = 256;
			if (NumbOptions > 256)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("⫯⫔⫌⫃⫮⫑⫕⫈⫎⫏⫒", 10913), NumbOptions, gnga8s.qfuvok("⾩⿂⿒\u2FDF⿒⿀⿇⿄⾯", 12274), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			if (NumbOptions <= 256)
			{
				capacity = NumbOptions;
			}
			List<uint> list = new List<uint>(capacity);
			for (int i = 0; i < 256 && i < NumbOptions; i++)
			{
				list.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			OptionCodes = new ReadOnlyCollection<uint>(list);
		}
	}
}
