using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region class QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket)]
	[ParentMessageAttribute(0x4340, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName(@"Multicarrier EUL DL Channel Configuration Log Packet")]
	public class QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket
		: QualcommWcdmaLogrecordMessage
	{
		#region Methods

		
		protected static Message IdentifyMessage(HierarchyManager manager,
			NORRIRA.DataModel.Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(
				manager,
				 data,
				typeof(QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket));
		}

		
		protected static Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket(identity, data);
		}

		/// <summary>
		/// Constructor for QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket
		/// </summary>
		/// <param name="identity">message identity</param>
		/// <param name="data">binary frame for this message, which contains the data for this message</param>
		protected QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		#endregion

		#region Decode and Encode
		
		/// <summary>
		/// parse the message
		/// </summary>
		/// <param name="frame"> a frame reference</param>
		/// <param name="cursor"> a cursor </param>
		/// <param name="context">a decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.Version != 0x01)
			{
				context.AddRangeFaultWarning(
					"Version",
					this.Version,
					"1",
					cursor.BitPosition - 8,
					cursor.BitPosition - 1);
			}

			this.CarrierState = (CarrierState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.NUM_EUL_CELLS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SERV_CELL_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.S_ERNTI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.P_ERNTI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.AGCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.AGCH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.AGCH_OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			
			byte[] flipped = new byte[3];
			Cursor reversed = new Cursor<byte>(24, true);

			flipped[0] = (byte)(value >> 16 & 0xFF);
			flipped[1] = (byte)(value >> 8 & 0xFF);
			flipped[2] = (byte)(value >> 0 & 0xFF);
			this.AGCH_START = (ushort)DataBitConverter.ToUInt32BigEndian(flipped, reversed, 12);
			this.AGCH_END = (ushort)DataBitConverter.ToUInt32BigEndian(flipped, reversed, 12);
			
			this.AGCH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.AGCH_DPCH_OFFSET > 0x95)
			{
				context.AddRangeFaultWarning(
					Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
					this.AGCH_DPCH_OFFSET,
					Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation2"),
					cursor.BitPosition - 8,
					cursor.BitPosition - 1);
			}

			this.P_ERNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.S_ERNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.STTD_AGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SG_SEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.SG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

			CellInfo = new ReadOnlyCollection<CellInfoElement>(MultiCarrierDecodeRecursive(frame, cursor, context));

			if (this.CarrierState == CarrierState.DualCarrierConfigured
				|| this.CarrierState == CarrierState.DualCarrierActive)
			{
				this.OptionalSecondNUM_EUL_CELLS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				this.OptionalSecondSERV_CELL_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

				this.OptionalSecondS_ERNTI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalSecondP_ERNTI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalSecondAGCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalSecondAGCH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.OptionalSecondAGCH_OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				uint value2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				byte[] flipped2 = new byte[3];
				Cursor reversed2 = new Cursor<byte>(24, true);
				
				flipped2[0] = (byte)(value2 >> 16 & 0xFF);
				flipped2[1] = (byte)(value2 >> 8 & 0xFF);
				flipped2[2] = (byte)(value2 >> 0 & 0xFF);
				this.SecondAGCH_START = (ushort)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 12);
				this.SecondAGCH_END = (ushort)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 12);
				
				this.OptionalSecondAGCH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.OptionalSecondAGCH_DPCH_OFFSET > 0x95)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation3"),
						this.OptionalSecondAGCH_DPCH_OFFSET,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation2"),
						cursor.BitPosition - 8,
						cursor.BitPosition - 1);
				}
				this.OptionalSecondP_ERNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				this.OptionalSecondS_ERNTI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				this.OptionalSecondTTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalSecondSTTD_AGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalSecondSG_SEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalSecondSG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

				this.OptionalSecondCellInfo = new ReadOnlyCollection<SecondCellInfoElement>(MultiCarrierDecodeRecursive2(frame, cursor, context));
			}
		}
		
		private List<CellInfoElement> MultiCarrierDecodeRecursive(
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			int guessNumReport = NUM_EUL_CELLS > 256 ? 256 : NUM_EUL_CELLS;
			List<CellInfoElement> ret = new List<CellInfoElement>(guessNumReport);

			for (int i = 0; i < NUM_EUL_CELLS && ret.Count < 0x100; i++)
			{
				CellInfoElement obj = new CellInfoElement();

				obj.Decode(frame, cursor, context);

				ret.Add(obj);
			}

			return ret;
		}
		
		private List<SecondCellInfoElement> MultiCarrierDecodeRecursive2(
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{

			List<Messages.Qualcomm.QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacket.SecondCellInfoElement> ret = new List<SecondCellInfoElement>(OptionalSecondNUM_EUL_CELLS.Value);

			for (int i = 0;i < OptionalSecondNUM_EUL_CELLS.Value;i++)
			{
				SecondCellInfoElement obj = new SecondCellInfoElement();
				obj.Decode(frame, cursor, context);

				ret.Add(obj);
			}
			
			return ret;
		}
		#endregion

		#region Properties
		public byte Version
		{
			get { return m_ver; }
			internal set { m_ver = value; }
		}
		private byte m_ver;
			
		public CarrierState CarrierState
		{
			get { return m_carrierState; }
			internal set { m_carrierState = value; }
		}
		private CarrierState m_carrierState;

		public byte NUM_EUL_CELLS
		{
			get { return m_numCells; }
			internal set { m_numCells = value; }
		}
		private byte m_numCells;

		public byte SERV_CELL_IDX
		{
			get { return m_servCellIdx; }
			internal set { m_servCellIdx = value; }
		}
		private byte m_servCellIdx;

		public byte S_ERNTI_PRESENT
		{
			get { return m_sernti;}
			internal set { m_sernti = value; }
		}
		private byte m_sernti;

		public byte P_ERNTI_PRESENT
		{
			get { return m_pernti; }
			internal set { m_pernti = value;}
		}
		private byte m_pernti;

		public byte AGCH_PRESENT
		{
			get { return m_agchPres; }
			internal set { m_agchPres = value; }
		}
		private byte m_agchPres;

		public byte AGCH_ACTION
		{
			get { return m_agchAction; }
			internal set { m_agchAction = value; }
		}
		private byte m_agchAction;

		public byte AGCH_OVSF
		{
			get { return m_agchOvsf; }
			internal set { m_agchOvsf = value; }
		}
		private byte m_agchOvsf;

		public ushort AGCH_START
		{
			get { return m_agchStart; }
			internal set { m_agchStart = value; }
		}
		private ushort m_agchStart;

		public ushort AGCH_END
		{
			get { return m_agchEnd;}
			internal set { m_agchEnd = value; }
		}
		private ushort m_agchEnd;

		public byte AGCH_DPCH_OFFSET
		{
			get { return m_agchDpchOffset; }
			internal set { m_agchDpchOffset = value; }
		}
		private byte m_agchDpchOffset;

		public ushort P_ERNTI
		{
			get { return myPeRnti; }
			internal set { myPeRnti = value; }
		}
		private ushort myPeRnti;

		public ushort S_ERNTI
		{
			get { return myServe; }
			internal set { myServe = value; }
		}
		private ushort myServe;

		public byte TTI
		{
			get { return m_tti; }
			internal set { m_tti = value; }
		}
		private byte m_tti;

		public byte STTD_AGCH
		{
			get { return m_sttdAgch; }
			internal set { m_sttdAgch = value; }
		}
		private byte m_sttdAgch;

		public byte SG_SEL
		{
			get { return m_sgsel; }
			internal set { m_sgsel = value; }
		}
		private byte m_sgsel;

		public byte SG
		{
			get { return m_sg; }
			internal set { m_sg = value; }
		}
		private byte m_sg;

        /// <summary>
        /// The collection of  cell
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ReadOnlyCollection<CellInfoElement> CellInfo
		{
			get
			{
				if (null == m_cellInfo)
					m_cellInfo = new ReadOnlyCollection<CellInfoElement>(new List<CellInfoElement>());
				return m_cellInfo;
			}
			internal set
			{
				m_cellInfo = value;
			}
		}
		private ReadOnlyCollection<CellInfoElement> m_cellInfo;

		public byte? OptionalSecondNUM_EUL_CELLS
		{
			get
			{
				return m_optional2nac;
			}
			internal set
			{
				m_optional2nac = value;
			}
		}
		private byte? m_optional2nac;

		public byte? OptionalSecondSERV_CELL_IDX
		{
			get
			{
				return m_optional2sci;
			}
			internal set
			{
				m_optional2sci = value;
			}
		}
		private byte? m_optional2sci;

		public byte? OptionalSecondS_ERNTI_PRESENT
		{
			get { return m_optional2sernti; }
			internal set 
			{
				m_optional2sernti = value;
			}
		}
		private byte? m_optional2sernti;

		public byte? OptionalSecondP_ERNTI_PRESENT
		{
			get
			{
				return m_optional2pernti;
			}
			internal set
			{
				m_optional2pernti = value;
			}
		}
		private byte? m_optional2pernti;

		public byte? OptionalSecondAGCH_PRESENT
		{
			get { return m_optional2agchPres; }
			internal set
			{
				m_optional2agchPres = value;
			}
		}
		private byte? m_optional2agchPres;

		public byte? OptionalSecondAGCH_ACTION
		{
			get { return m_optional2agchAction; }
			internal set
			{
				m_optional2agchAction = value;
			}
		}
		private byte? m_optional2agchAction;

		public byte? OptionalSecondAGCH_OVSF
		{
			get 
			{
				return m_optional2agchOvsf;
			}
			internal set { m_optional2agchOvsf = value; }
		}
		private byte? m_optional2agchOvsf;

		public ushort SecondAGCH_START
		{
			get
			{
				return m_optional2agchStart;
			}
			internal set
			{
				m_optional2agchStart = value;
			}
		}
		private ushort m_optional2agchStart;

		public ushort SecondAGCH_END
		{
			get
			{
				return m_optional2agchEnd;
			}
			internal set
			{
				m_optional2agchEnd = value;
			}
		}
		private ushort m_optional2agchEnd;

		public byte? OptionalSecondAGCH_DPCH_OFFSET
		{
			get 
			{
				return m_optional2agchDpchOffset;
			}
			internal set
			{
				m_optional2agchDpchOffset = value;
			}
		}
		private byte? m_optional2agchDpchOffset;

		public ushort? OptionalSecondP_ERNTI
		{
			get 
			{
				return m_optionalPERNTI;
			}
			internal set
			{
				m_optionalPERNTI = value;
			}
		}
		private ushort? m_optionalPERNTI;

		public ushort? OptionalSecondS_ERNTI
		{
			get 
			{
				return m_optional2sernti2;
			}
			internal set
			{
				m_optional2sernti2 = value;
			}
		}
		private ushort? m_optional2sernti2;

		public byte? OptionalSecondTTI
		{
			get
			{
				return m_optional2tti;
			}
			internal set
			{
				m_optional2tti = value;
			}
		}
		private byte? m_optional2tti;

		public byte? OptionalSecondSTTD_AGCH
		{
			get 
			{ 
				return m_optional2sttd;
			}
			internal set
			{
				m_optional2sttd = value;
			}
		}
		private byte? m_optional2sttd;

		public byte? OptionalSecondSG_SEL
		{
			get 
			{
				return m_optionalSey;
			}
			internal set
			{
				m_optionalSey = value;
			}
		}
		private byte? m_optionalSey;

		public byte? OptionalSecondSG
		{
			get { return m_optional2ey; }
			internal set 
			{
				m_optional2ey = value;
			}
		}
		private byte? m_optional2ey;

		/// <summary>
		/// The collection of  cell
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ReadOnlyCollection<SecondCellInfoElement> OptionalSecondCellInfo
		{
			get { return m_optional2ceill; }
			internal set { m_optional2ceill = value; }
		}
		private ReadOnlyCollection<SecondCellInfoElement> m_optional2ceill;
		#endregion
	
		#region Nested type: CellInfoElement


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CellInfoElement
		{
			#region Properties

			public byte SERV_CELL
			{
				get { return m_servCell; }
				internal set { m_servCell = value; }
			}
			private byte m_servCell;

			public byte RG_IDX
			{
				get { return m_rgIdx; }
				internal set { m_rgIdx = value; }
			}
			private byte m_rgIdx;

			public byte CELL_IDX
			{
				get { return m_cellIdx; }
				internal set { m_cellIdx = value; }
			}
			private byte m_cellIdx;

			public byte RGCH_PRESENT
			{
				get { return m_rgchPresent; }
				internal set { m_rgchPresent = value; }
			}
			private byte m_rgchPresent;

			public byte RGCH_ACTION
			{
				get { return m_rgchAction; }
				internal set { m_rgchAction = value; }
			}
			private byte m_rgchAction;

			public byte TPC_IDX
			{
				get { return m_tpcIdx; }
				internal set { m_tpcIdx = value; }
			}
			private byte m_tpcIdx;

			public ushort PSC
			{
				get { return m_psc; }
				internal set { m_psc = value; }
			}
			private ushort m_psc;

			public byte DPCH_CHANNEL
			{
				get { return m_dpchChannel; }
				internal set { m_dpchChannel = value; }
			}
			private byte m_dpchChannel;

			public byte HICH_PRESENT
			{
				get { return m_hichPresent; }
				internal set { m_hichPresent = value; }
			}
			private byte m_hichPresent;

			public byte HICH_ACTION
			{
				get { return m_hichAction; }
				internal set { m_hichAction = value; }
			}
			private byte m_hichAction;

			public byte REF_FINGER
			{
				get { return m_refFinger; }
				internal set { m_refFinger = value; }
			}
			private byte m_refFinger;

			public byte HICH_OVSF
			{
				get { return m_hichOvsf; }
				internal set { m_hichOvsf = value; }
			}
			private byte m_hichOvsf;

			public ushort HICH_END
			{
				get { return m_hichEnd; }
				internal set { m_hichEnd = value; }
			}
			private ushort m_hichEnd;

			public ushort HICH_START
			{
				get { return m_hichStart; }
				internal set { m_hichStart = value; }
			}
			private ushort m_hichStart;

			public byte HICH_DPCH_OFFSET
			{
				get { return m_hichDpchOffset; }
				internal set { m_hichDpchOffset = value; }
			}
			private byte m_hichDpchOffset;

			public byte TAU_HICH
			{
				get { return m_tauHich; }
				internal set { m_tauHich = value; }
			}
			private byte m_tauHich;

			public byte HICH_STTD
			{
				get { return m_hichSttd; }
				internal set { m_hichSttd = value; }
			}
			private byte m_hichSttd;

			public byte HICH_SIGNATURE
			{
				get { return m_hichSignature; }
				internal set { m_hichSignature = value; }
			}
			private byte m_hichSignature;

			public ushort RGCH_START
			{
				get { return m_rgchStart; }
				internal set { m_rgchStart = value; }
			}
			private ushort m_rgchStart;

			public ushort RGCH_END
			{
				get { return m_rgchEnd; }
				internal set { m_rgchEnd = value; }
			}
			private ushort m_rgchEnd;

			public byte RGCH_DPCH_OFFSET
			{
				get { return m_rgchDpchOffset; }
				internal set { m_rgchDpchOffset = value; }
			}
			private byte m_rgchDpchOffset;

			public byte RGCH_SIGNATURE
			{
				get { return m_rgchSignature; }
				internal set { m_rgchSignature = value; }
			}
			private byte m_rgchSignature;

			#endregion

			#region Methods

			/// <summary>
			/// decode code for CellInfoElement
			/// </summary>
			/// <param name="frame"> A binary block of data containing the message </param>
			/// <param name="cursor"> The parse position </param>
			/// <param name="context">The DecoderContext for parsing</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(1);

				this.SERV_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.RG_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (RG_IDX > 0x07)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.RG_IDX,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation4"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				this.CELL_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (CELL_IDX > 0x06)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.CELL_IDX,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation5"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				this.RGCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.RGCH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				//rfu 1
				cursor.Move(1);

				this.TPC_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (TPC_IDX > 0x07)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.TPC_IDX,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation6"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}
				
				uint value2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] flipped2 = new byte[2];
				Cursor reversed2 = new Cursor<byte>(16, true);

				flipped2[0] = (byte)(value2 >> 8 & 0xFF);
				flipped2[1] = (byte)(value2 >> 0 & 0xFF);

				this.PSC= (ushort)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 9);
				this.DPCH_CHANNEL = (byte)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 3);
				if (DPCH_CHANNEL > 0x07)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.DPCH_CHANNEL,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation7"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				this.HICH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 1);
				this.HICH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 3);

				this.REF_FINGER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.HICH_OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
				
				byte[] flipped = new byte[3];
				Cursor reversed = new ReverseCursor(24, true);

				flipped[0 ] = (byte)(value >> 16 & 0xFF);
				flipped[1] = (byte)(value >> 8 & 0xFF);
				flipped[2] = (byte)(value >> 0 & 0xFF);
				this.HICH_END = (ushort)DataBitConverter.ToUInt32BigEndian(flipped, reversed, 12);
				this.HICH_START = (ushort)DataBitConverter.ToUInt32BigEndian(flipped, reversed, 12);
				this.HICH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.TAU_HICH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				//rfu 1
				cursor.Move(1);

				this.HICH_STTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				this.HICH_SIGNATURE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

				uint value3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

				byte[] flipped3 = new byte[3];
				Cursor reversed3 = new ReverseCursor(24, true);

				flipped3[0] = (byte)(value3 >> 16 & 0xFF);
				flipped3[1] = (byte)(value3 >> 8 & 0xFF);
				flipped3[2] = (byte)(value3 >> 0 & 0xFF);

				this.RGCH_START = (ushort)DataBitConverter.ToUInt32BigEndian(flipped3, reversed3, 12);
				this.RGCH_END = (ushort)DataBitConverter.ToUInt32BigEndian(flipped3, reversed3, 12);

				this.RGCH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.RGCH_DPCH_OFFSET > 0xFA)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.RGCH_DPCH_OFFSET,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation8"),
						cursor.BitPosition - 8,
						cursor.BitPosition - 1);
				}
				//rfu 2
				cursor.Move(2);
				this.RGCH_SIGNATURE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
			#endregion
		}
		#endregion

		#region Nested type: SecondCellInfoElement


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SecondCellInfoElement
		{
			#region Properties

			public byte SecondSERV_CELL
			{
				get { return m_servCell; }
				internal set { m_servCell = value; }
			}
			private byte m_servCell;

			public byte SecondRG_IDX
			{
				get { return m_rgIdx; }
				internal set { m_rgIdx = value; }
			}
			private byte m_rgIdx;

			public byte SecondCELL_IDX
			{
				get { return m_cellIdx; }
				internal set { m_cellIdx = value; }
			}
			private byte m_cellIdx;

			public byte SecondRGCH_PRESENT
			{
				get { return m_rgchPresent; }
				internal set { m_rgchPresent = value; }
			}
			private byte m_rgchPresent;

			public byte SecondRGCH_ACTION
			{
				get { return m_rgchAction; }
				internal set { m_rgchAction = value; }
			}
			private byte m_rgchAction;

			public byte SecondTPC_IDX
			{
				get { return m_tpcIdx; }
				internal set { m_tpcIdx = value; }
			}
			private byte m_tpcIdx;

			public ushort SecondPSC
			{
				get { return m_psc; }
				internal set { m_psc = value; }
			}
			private ushort m_psc;

			public byte SecondDPCH_CHANNEL
			{
				get { return m_dpchChannel; }
				internal set { m_dpchChannel = value; }
			}
			private byte m_dpchChannel;

			public byte SecondHICH_PRESENT
			{
				get { return m_hichPresent; }
				internal set { m_hichPresent = value; }
			}
			private byte m_hichPresent;

			public byte SecondHICH_ACTION
			{
				get { return m_hichAction; }
				internal set { m_hichAction = value; }
			}
			private byte m_hichAction;

			public byte SecondREF_FINGER
			{
				get { return m_refFinger; }
				internal set { m_refFinger = value; }
			}
			private byte m_refFinger;

			public byte SecondHICH_OVSF
			{
				get { return m_hichOvsf; }
				internal set { m_hichOvsf = value; }
			}
			private byte m_hichOvsf;

			public ushort SecondHICH_END
			{
				get { return m_hichEnd; }
				internal set { m_hichEnd = value; }
			}
			private ushort m_hichEnd;

			public ushort SecondHICH_START
			{
				get { return m_hichStart; }
				internal set { m_hichStart = value; }
			}
			private ushort m_hichStart;

			public byte SecondHICH_DPCH_OFFSET
			{
				get { return m_hichDpchOffset; }
				internal set { m_hichDpchOffset = value; }
			}
			private byte m_hichDpchOffset;

			public byte SecondTAU_HICH
			{
				get { return m_tauHich; }
				internal set { m_tauHich = value; }
			}
			private byte m_tauHich;

			public byte SecondHICH_STTD
			{
				get { return m_hichSttd; }
				internal set { m_hichSttd = value; }
			}
			private byte m_hichSttd;

			public byte SecondHICH_SIGNATURE
			{
				get { return m_hichSignature; }
				internal set { m_hichSignature = value; }
			}
			private byte m_hichSignature;

			public ushort SecondRGCH_START
			{
				get { return m_rgchStart; }
				internal set { m_rgchStart = value; }
			}
			private ushort m_rgchStart;

			public ushort SecondRGCH_END
			{
				get { return m_rgchEnd; }
				internal set { m_rgchEnd = value; }
			}
			private ushort m_rgchEnd;

			public byte SecondRGCH_DPCH_OFFSET
			{
				get { return m_rgchDpchOffset; }
				internal set { m_rgchDpchOffset = value; }
			}
			private byte m_rgchDpchOffset;

			public byte SecondRGCH_SIGNATURE
			{
				get { return m_rgchSignature; }
				internal set { m_rgchSignature = value; }
			}
			private byte m_rgchSignature;

			#endregion

			#region Methods

			/// <summary>
			/// decode code for Second CellInfoElement
			/// </summary>
			/// <param name="frame"> A binary block of data containing the message </param>
			/// <param name="cursor"> The parse position </param>
			/// <param name="context">The DecoderContext for parsing</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(1);

				this.SecondSERV_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.SecondRG_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (SecondRG_IDX > 0x07)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.SecondRG_IDX,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation4"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				this.SecondCELL_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (SecondCELL_IDX > 0x06)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.SecondCELL_IDX,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation5"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				this.SecondRGCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.SecondRGCH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				//rfu 1
				cursor.Move(1);

				this.SecondTPC_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				if (SecondTPC_IDX > 0x07)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.SecondTPC_IDX,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation6"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				uint value2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] flipped2 = new byte[2];
				Cursor reversed2 = new Cursor<byte>(16, true);

				flipped2[0] = (byte)(value2 >> 8 & 0xFF);
				flipped2[1] = (byte)(value2 >> 0 & 0xFF);

				this.SecondPSC = (ushort)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 9);
				this.SecondDPCH_CHANNEL = (byte)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 3);
				if (SecondDPCH_CHANNEL > 0x07)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.SecondDPCH_CHANNEL,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation7"),
						cursor.BitPosition - 3,
						cursor.BitPosition - 1);
				}

				this.SecondHICH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 1);
				this.SecondHICH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(flipped2, reversed2, 3);

				this.SecondREF_FINGER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.SecondHICH_OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

				byte[] flipped = new byte[3];
				Cursor reversed = new ReverseCursor(24, true);

				flipped[0] = (byte)(value >> 16 & 0xFF);
				flipped[1] = (byte)(value >> 8 & 0xFF);
				flipped[2] = (byte)(value >> 0 & 0xFF);

				this.SecondHICH_END = (ushort)DataBitConverter.ToUInt32BigEndian(flipped, reversed, 12);
				this.SecondHICH_START = (ushort)DataBitConverter.ToUInt32BigEndian(flipped, reversed, 12);
				this.SecondHICH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.SecondTAU_HICH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				//rfu 1
				cursor.Move(1);
				this.SecondHICH_STTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				this.SecondHICH_SIGNATURE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

				uint value3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

				byte[] flipped3 = new byte[3];
				Cursor reversed3 = new ReverseCursor(24, true);

				flipped3[0] = (byte)(value3 >> 16 & 0xFF);
				flipped3[1] = (byte)(value3 >> 8 & 0xFF);
				flipped3[2] = (byte)(value3 >> 0 & 0xFF);
				this.SecondRGCH_START = (ushort)DataBitConverter.ToUInt32BigEndian(flipped3, reversed3, 12);
				this.SecondRGCH_END = (ushort)DataBitConverter.ToUInt32BigEndian(flipped3, reversed3, 12);

				this.SecondRGCH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.SecondRGCH_DPCH_OFFSET > 0xFA)
				{
					context.AddRangeFaultWarning(
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation1"),
						this.SecondRGCH_DPCH_OFFSET,
						Strings.GetString("QualcommWcdmaMulticarrierEulDlChannelConfigurationLogPacketInvalidInformation8"),
						cursor.BitPosition - 8,
						cursor.BitPosition - 1);
				}
				//rfu 2
				cursor.Move(2);
				this.SecondRGCH_SIGNATURE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

			}
			#endregion
		}
		#endregion
	}
	#endregion

}
