using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTvpHS_SCCHData_Item
	{
		private byte reserved;
		private byte hrntiBitField;
		private byte modulationScheme;
		private byte codeGroupInd;
		private byte codeOffsetInd;
		private byte? optionalQam64;
		private byte? optionalQam16;
		private byte? optionalQpsk;
		private byte trBlockSize;
		private byte harqProcessNbr;
		private byte rv;
		private byte ndi;
		private byte crcFlag;
		private byte hsScchChannelizationCode;

		public byte Reserved {
			get { return this.reserved; }
			internal set {
				this.reserved = value;
			}
		}

		public byte HRNTI_BitField {
			get { return this.hrntiBitField; }
			internal set {
				this.hrntiBitField = value;
			}
		}

		public byte ModulationScheme {
			get {
				return this.modulationScheme; }
			internal set {
				this.modulationScheme = value;
			}
		}

		public byte CodeGroupInd {
			get { return this.codeGroupInd; }
			internal set {
				this.codeGroupInd = value;
			}
		}

		public byte CodeOffsetInd {
			get { return this.codeOffsetInd; }
			internal set {
				this.codeOffsetInd = value;
			}
		}

		public byte? OptionalQAM64 {
			get {
				return this.optionalQam64; }
			internal set {
				this.optionalQam64 = value; }
		}

		public byte? OptionalQAM16 {
			get {
				return this.optionalQam16; }
			internal set {
				this.optionalQam16 = value; }
		}

		public byte? OptionalQPSK {
			get {
				return this.optionalQpsk; }
			internal set {
				this.optionalQpsk = value; }
		}

		public byte TrBlockSize {
			get { return this.trBlockSize; }
			internal set {
				this.trBlockSize = value; }
		}

		public byte HARQProcessNbr {
			get { return this.harqProcessNbr; }
			internal set {
				this.harqProcessNbr = value; }
		}

		public byte RV {
			get { return this.rv; }
			internal set {
				this.rv = value; }
		}

		public byte NDI {
			get { return this.ndi; }
			internal set {
				this.ndi = value; }
		}

		public byte CRCFlag {
			get {
                return this.crcFlag; }
			internal set {
				this.crcFlag = value;
			}
		}

		public byte HS_SCCH_Channelization_Code {
			get { return this.hsScchChannelizationCode; }
			internal set {
				this.hsScchChannelizationCode = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int Qam64EnabledSeqNbr)
		{
			uint bitset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] memory = new byte[4];
			memory[0] = (byte) ( bitset >> 24 );
			memory[1] = (byte) ((bitset >> 16 ) & 0xFF);
			memory[2] = (byte) ((bitset >> 8) & 0xFF);
			memory[3] = (byte) (bitset  & 0xFF);
			Cursor memoryCursor = new Cursor<byte>(32, true);
			Reserved = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 1);
			HRNTI_BitField = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 1);
			ModulationScheme = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 1);
			CodeGroupInd = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 3);
			CodeOffsetInd = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 4);
			if (ModulationScheme == 1)
			{
				if (Qam64EnabledSeqNbr > 0 && (CodeOffsetInd & 1) == 1)
					OptionalQAM64 = 0;
				else
					OptionalQAM16 = 0;
			}
			else
			{
				OptionalQPSK = 0;
			}
			TrBlockSize = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 6);
			HARQProcessNbr = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 3);
			RV = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 3);
			NDI = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 1);
			CRCFlag = (byte) DataBitConverter.ToUInt32BigEndian(memory, memoryCursor, 1);
			HS_SCCH_Channelization_Code = DataBitConverter.ToByteBigEndian(memory, memoryCursor);
		}
	}
}
