/*
 * Decodes one downlink map element from a data frame into a read-only object. Decode reads eleven
 * values in a fixed order at the shared cursor. It stores plain numbers directly and hands four
 * sub-structures to their own Decode methods, passing the same frame, cursor and context. Because
 * every read and nested decode works from that one cursor, the order of statements is the field
 * layout, and reordering or removing any step changes what every later field receives. Properties
 * expose the results through internal setters, so only this assembly fills them.
 */
namespace NORRIRA.Decoder.Messages.Drt
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapDlHarqChaseData
	{
		private global::System.UInt16 rcid;
		private global::System.UInt16 duration;
		private global::System.Byte diucInd;
		private global::System.UInt16 diuc;
		private global::NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType repCodingInd;
		private global::System.UInt16 acid;
		private global::System.Byte aiSn;
		private global::System.Byte ackDisable;
		private global::NORRIRA.Decoder.Messages.Drt.IeBitmap2Type controlIndBitmap;
		private global::NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChData cqiChInfo;
		private global::NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedDlCntrlIe dedicatedDlCntrlIeInfo;

		public global::System.UInt16 Rcid
		{
			get
			{
				return this.rcid;
			}
			// The setter is internal, so only code in this assembly, such as Decode, can change
			// the value; outside callers see the element as read-only.
			internal set
			{
				this.rcid = value;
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

		public global::System.Byte DiucInd
		{
			get
			{
				return this.diucInd;
			}
			internal set
			{
				this.diucInd = value;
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

		public global::System.Byte AiSn
		{
			get
			{
				return this.aiSn;
			}
			internal set
			{
				this.aiSn = value;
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

		public global::NORRIRA.Decoder.Messages.Drt.IeBitmap2Type ControlIndBitmap
		{
			get
			{
				return this.controlIndBitmap;
			}
			internal set
			{
				this.controlIndBitmap = value;
			}

		}

		public global::NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChData CqiChInfo
		{
			get
			{
				return this.cqiChInfo;
			}
			internal set
			{
				this.cqiChInfo = value;
			}

		}

		public global::NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedDlCntrlIe DedicatedDlCntrlIeInfo
		{
			get
			{
				return this.dedicatedDlCntrlIeInfo;
			}
			internal set
			{
				this.dedicatedDlCntrlIeInfo = value;
			}

		}

		/// <summary>
		/// Call this with the cursor at the start of this element. The same cursor goes through
		/// every plain read and every nested decoder, so the caller's next element starts wherever
		/// the last nested decoder leaves it.
		/// </summary>
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.Rcid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Duration = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DiucInd = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Diuc = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Each nested element gets a fresh instance that decodes itself. The property is
			// assigned only after that Decode returns, so if the call throws, the property keeps
			// its previous value (null on a new object) and no later field is read.
			var repCodingIndVal = new IeRepCodingIndType();
			repCodingIndVal.Decode(frame, cursor, context);
			this.RepCodingInd = repCodingIndVal;
			this.Acid = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AiSn = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.AckDisable = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			var controlIndBitmapVal = new IeBitmap2Type();
			controlIndBitmapVal.Decode(frame, cursor, context);
			this.ControlIndBitmap = controlIndBitmapVal;
			var cqiChInfoVal = new IeDlMapCqiChData();
			cqiChInfoVal.Decode(frame, cursor, context);
			this.CqiChInfo = cqiChInfoVal;
			var dedicatedDlCntrlIeInfoVal = new IeDlMapDedicatedDlCntrlIe();
			dedicatedDlCntrlIeInfoVal.Decode(frame, cursor, context);
			this.DedicatedDlCntrlIeInfo = dedicatedDlCntrlIeInfoVal;
		}
	}
}
