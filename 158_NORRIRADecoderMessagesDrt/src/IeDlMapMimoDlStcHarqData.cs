/*
 * Decodes a MIMO downlink element of eleven fields from a frame. Decode begins with a nested
 * transmit-count structure, then mixes plain numeric reads with two more nested decoders, all
 * sharing one cursor and context. The order of statements is the field layout. The indicator bytes
 * read here do not steer the decoding, so the dedicated control structure, Diuc, the repetition
 * coding and Acid are decoded on every call, whatever SubBurstOffsetInd or DedicatedMimoDlCntrlInd
 * hold.
 */
namespace NORRIRA.Decoder.Messages.Drt
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapMimoDlStcHarqData
	{
		private global::NORRIRA.Decoder.Messages.Drt.IeTxCountType txCount;
		private global::System.UInt16 duration;
		private global::System.Byte subBurstOffsetInd;
		private global::System.UInt16 subBurstOffset;
		private global::System.UInt16 rcid;
		private global::System.Byte ackDisable;
		private global::System.Byte dedicatedMimoDlCntrlInd;
		private global::NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedMimoDlCntrlIe dedicatedMimoDlCntrlIeInfo;
		private global::System.UInt16 diuc;
		private global::NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;
		private global::System.UInt16 acid;

		public global::NORRIRA.Decoder.Messages.Drt.IeTxCountType TxCount
		{
			get
			{
				return this.txCount;
			}
			internal set
			{
				this.txCount = value;
			}

		}

		public global::System.UInt16 Duration
		{
			get
			{
				return this.duration;
			}
			internal set
			{
				this.duration = value;
			}

		}

		public global::System.Byte SubBurstOffsetInd
		{
			get
			{
				return this.subBurstOffsetInd;
			}
			internal set
			{
				this.subBurstOffsetInd = value;
			}

		}

		public global::System.UInt16 SubBurstOffset
		{
			get
			{
				return this.subBurstOffset;
			}
			internal set
			{
				this.subBurstOffset = value;
			}

		}

		public global::System.UInt16 Rcid
		{
			get
			{
				return this.rcid;
			}
			internal set
			{
				this.rcid = value;
			}

		}

		public global::System.Byte AckDisable
		{
			get
			{
				return this.ackDisable;
			}
			internal set
			{
				this.ackDisable = value;
			}

		}

		public global::System.Byte DedicatedMimoDlCntrlInd
		{
			get
			{
				return this.dedicatedMimoDlCntrlInd;
			}
			internal set
			{
				this.dedicatedMimoDlCntrlInd = value;
			}

		}

		public global::NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedMimoDlCntrlIe DedicatedMimoDlCntrlIeInfo
		{
			get
			{
				return this.dedicatedMimoDlCntrlIeInfo;
			}
			internal set
			{
				this.dedicatedMimoDlCntrlIeInfo = value;
			}

		}

		public global::System.UInt16 Diuc
		{
			get
			{
				return this.diuc;
			}
			internal set
			{
				this.diuc = value;
			}

		}

		public global::NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType RepCodingInd
		{
			get
			{
				return this.repCodingInd;
			}
			internal set
			{
				this.repCodingInd = value;
			}

		}

		public global::System.UInt16 Acid
		{
			get
			{
				return this.acid;
			}
			internal set
			{
				this.acid = value;
			}

		}

		/// <summary>
		/// Call this with the cursor at the element's start. Nothing is checked between reads, so
		/// any failure comes from the converter or a nested Decode. Properties already set stay in
		/// place, and the rest keep their old values.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var txCountVal = new IeTxCountType();
			txCountVal.Decode(frame, cursor, context);
			this.TxCount = txCountVal;
			// Duration follows the transmit count, which must be fully decoded first because both
			// read from the same cursor.
			this.Duration = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SubBurstOffsetInd = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SubBurstOffset = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Rcid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AckDisable = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.DedicatedMimoDlCntrlInd = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Decoded right after its indicator byte on every call; if its Decode throws,
			// DedicatedMimoDlCntrlIeInfo stays unassigned and Diuc, RepCodingInd and Acid are not
			// read.
			var dedicatedMimoDlCntrlIeInfoVal = new IeDlMapDedicatedMimoDlCntrlIe();
			dedicatedMimoDlCntrlIeInfoVal.Decode(frame, cursor, context);
			this.DedicatedMimoDlCntrlIeInfo = dedicatedMimoDlCntrlIeInfoVal;
			// Diuc, the repetition coding structure and Acid come last, after the dedicated
			// control structure. Any change in how much that structure reads therefore shifts all
			// three.
			this.Diuc = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var repCodingIndVal = new IeRepCodingIndType();
			repCodingIndVal.Decode(frame, cursor, context);
			this.RepCodingInd = repCodingIndVal;
			this.Acid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
