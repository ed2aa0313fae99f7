using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[ParentMessageAttribute(0x5202, typeof(QualcommGsmLogrecordMessage))]
	[MessageAttribute((MessageIdentity)0x8702)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	// This is the class used to implement the QualcommRlcUlStatistics message
	// It is maintained by the Empower code generator, so modifying it is not recomended.
	[System.ComponentModel.DisplayName("RLC UL Statistics")]
	public class QualcommRlcUlStatistics : QualcommGsmLogrecordMessage
	{
		// This is the protected default constructor that is used by the messag identification procedures. (internal)
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcUlStatistics));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlcUlStatistics(identity, data);
		}

		protected QualcommRlcUlStatistics(MessageIdentity identity, Frame data) : base(identity, data) {}

		// Bit length Decoded in CDA 
		// 8 
		private byte eau;
		public byte RlcUlState
		{
			get { return eau; }
			internal set { eau = value; }
		}

		// Variable length Decoded in CDA 
		// This tag should be only included when the RlcUlState is equal to 2 or 3. If the  
		// RlcUlState is not equal to 2 or 3, this tag shall not be included.
		private QualcommRlcUlStatistics.TagSubState eav;
		public QualcommRlcUlStatistics.TagSubState OptionalSubState
		{
			get { return eav; }
			internal set { eav = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// This field indicates the number of RLC pdus successfully sent by the physical 
		// layer using acknowledged mode (AM).
		private uint eaw;
		public uint AckTxPduCnt
		{
			get { return eaw; }
			internal set { eaw = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// This filed indicates the number of bytes contained in the RLC pdus successfully 
		// sent by the physical layer using acknowledged mode (AM).
		private uint eax;
		public uint AckTxOctCnt
		{
			get { return eax; }
			internal set { eax = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// This field indicates the number of rlc pdus dropped by RLC and not transmitted 
		// by the physical layer in UM mode.
		private uint eay;
		public uint UnAckTxPduCnt
		{
			get { return eay; }
			internal set { eay = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// his field indicates the number of bytes contained in RLC pdus dropped by RLC and 
		// not transmitted by the physical layer in UM mode.
		private uint eaz;
		public uint UnAckTxOctCnt
		{
			get { return eaz; }
			internal set { eaz = value; }
		}
		// Bit length Decoded in CDA 
		// 16 
		// This field indicates the number of times the coding scheme is changed for a radio 
		// block.
		private ushort eba;
		public ushort CodingSchChanges
		{
			get { return eba; }
			internal set { eba = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// The value of the UL send state variable VA
		private byte ebb;
		public byte UlSeqVa
		{
			get { return ebb; }
			internal set { ebb = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// The value of the UL send state variable VS
		private byte ebc;
		public byte UlSeqVs
		{
			get { return ebc; }
			internal set { ebc = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// The value of the UL highest segment number resuested by PCU bat not yet received 
		// by MS.
		private byte ebd;
		public byte UlSeqNseg
		{
			get { return ebd; }
			internal set { ebd = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// The value of the UL MacPacked BSN for the segment requested for the last PAN.
		private byte ebe;
		public byte UlSeqVsf
		{
			get { return ebe; }
			internal set { ebe = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// The value of the UL Node BSN in the last packet required by PCU, but not yet 
		// received by the MS.
		private byte ebf;
		public byte UlSeqPackVsf
		{
			get { return ebf; }
			internal set { ebf = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// The value of the UL node BSN for the last PAN which has not yet been acknowledged
		private byte ebg;
		public byte UlSeqNackVsf
		{
			get { return ebg; }
			internal set { ebg = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// This field identifies the timeout period for repeating a packet link near for the 
		// pdan message on an uplink block.
		private byte ebh;
		public byte N3102
		{
			get { return ebh; }
			internal set { ebh = value; }
		}
		// Bit length Decoded in CDA 
		// 8 
		// When the MS polls for fresh RLC/MAC control information in every A and B unmber 
		// of down and uplink radio blocks, this field indicates the A value.
		private byte ebi;
		public byte N3104
		{
			get { return ebi; }
			internal set { ebi = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// Uplink general purposer counter number A.
		private uint ebj;
		public uint UlGenPurposeCount_A
		{
			get { return ebj; }
			internal set { ebj = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// Uplink general purpose counter number B
		private uint ebk;
		public uint UlGenPurposeCount_B
		{
			get { return ebk; }
			internal set { ebk = value; }
		}
		// Bit length Decoded in CDA 
		// 32 
		// Uplink general purpose counter number C
		private uint ebl;
		public uint UlGenPurposeCount_C
		{
			get { return ebl; }
			internal set { ebl = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.RlcUlState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.RlcUlState > 5)
			{
				context.AddRangeFaultWarning("Unsupported enumration value", RlcUlState, "RlcUlState", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (cursor.BitsLeft == 360)
			{
				cursor.Move(24);
			}
			if (RlcUlState == 2 || RlcUlState == 3)
			{
				QualcommRlcUlStatistics.TagSubState obj = new QualcommRlcUlStatistics.TagSubState();
				obj.Decode(frame, cursor, context);
				this.OptionalSubState = obj;
			}
			else
			{
				cursor.Move(8);
			}
			if (cursor.BitsLeft == 328)
			{
				cursor.Move(24);
			}

			AckTxPduCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			AckTxOctCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			UnAckTxPduCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			UnAckTxOctCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			CodingSchChanges = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UlSeqVa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UlSeqVs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UlSeqNseg = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UlSeqVsf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UlSeqPackVsf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UlSeqNackVsf = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			N3102 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			N3104 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			UlGenPurposeCount_A = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			UlGenPurposeCount_B = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			UlGenPurposeCount_C = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		// Nested class for TagSubState
		public class TagSubState
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				UlXferSubState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (UlXferSubState > 6)
				{
					context.AddRangeFaultWarning("Unsupported enumration value", UlXferSubState, "UlXferSubState", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}

			// Bit length Decoded in CDA 
			// 8 
			// Uplink transfer sub states
			private byte ebm;
			public byte UlXferSubState
			{
				get { return ebm; }
				internal set { ebm = value; }
			}
		}
	}
}
