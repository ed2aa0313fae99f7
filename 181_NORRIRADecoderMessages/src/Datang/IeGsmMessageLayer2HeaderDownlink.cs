namespace NORRIRA.Decoder.Messages.Datang {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;

	[SerializableAttribute()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmMessageLayer2HeaderDownlink {

		private IeLayer2Header_BCCH __OptionalBcchHeader;

		public IeLayer2Header_BCCH OptionalBcchHeader {
			get {
				return __OptionalBcchHeader;
			}
			internal set {
				__OptionalBcchHeader = value;
			}
		}

		private IeLayer2Header_BCCH __OptionalNBcchHeader;

		public IeLayer2Header_BCCH OptionalNBcchHeader {
			get {
				return __OptionalNBcchHeader;
			}
			internal set {
				__OptionalNBcchHeader = value;
			}
		}

		private IeLayer2Header_BCCH __OptionalEBcchHeader;

		public IeLayer2Header_BCCH OptionalEBcchHeader {
			get {
				return __OptionalEBcchHeader;
			}
			internal set {
				__OptionalEBcchHeader = value;
			}
		}

		private IeLayer2Header_CCCH __OptionalCcchHeader;

		public IeLayer2Header_CCCH OptionalCcchHeader {
			get {
				return __OptionalCcchHeader;
			}
			internal set {
				__OptionalCcchHeader = value;
			}
		}

		private IeLayer2Header_CCCH __OptionalPchHeader;

		public IeLayer2Header_CCCH OptionalPchHeader {
			get {
				return __OptionalPchHeader;
			}
			internal set {
				__OptionalPchHeader = value;
			}
		}

		private IeLayer2Header_SACCH __OptionalSacchHeader;

		public IeLayer2Header_SACCH OptionalSacchHeader {
			get {
				return __OptionalSacchHeader;
			}
			internal set {
				__OptionalSacchHeader = value;
			}
		}

		private IeMacHeaderDL __OptionalPacchHeader;

		public IeMacHeaderDL OptionalPacchHeader {
			get {
				return __OptionalPacchHeader;
			}
			internal set {
				__OptionalPacchHeader = value;
			}
		}

		private IeMacHeaderDL __OptionalPbcchHeader;

		public IeMacHeaderDL OptionalPbcchHeader {
			get {
				return __OptionalPbcchHeader;
			}
			internal set {
				__OptionalPbcchHeader = value;
			}
		}

		private IeMacHeaderDL __OptionalPccchHeader;

		public IeMacHeaderDL OptionalPccchHeader {
			get {
				return __OptionalPccchHeader;
			}
			internal set {
				__OptionalPccchHeader = value;
			}
		}

		private IeMacHeaderDL __OptionalPpchHeader;

		public IeMacHeaderDL OptionalPpchHeader {
			get {
				return __OptionalPpchHeader;
			}
			internal set {
				__OptionalPpchHeader = value;
			}
		}

		private IeMacHeaderDL __OptionalPdtchHeader;

		public IeMacHeaderDL OptionalPdtchHeader {
			get {
				return __OptionalPdtchHeader;
			}
			internal set {
				__OptionalPdtchHeader = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeGsmMessageHeader DatangHeader) {
			byte b = DatangHeader.ChannelType;
			switch (b) {
				case 1: {
					IeMacHeaderDL ieMacHeaderDL = new IeMacHeaderDL();
					ieMacHeaderDL.Decode(frame, cursor, context);
					OptionalPbcchHeader = ieMacHeaderDL;
					return;
				}
				case 2:
					return;
				case 3: {
					IeMacHeaderDL ieMacHeaderDL = new IeMacHeaderDL();
					ieMacHeaderDL.Decode(frame, cursor, context);
					OptionalPccchHeader = ieMacHeaderDL;
					return;
				}
				case 4: {
					IeMacHeaderDL ieMacHeaderDL = new IeMacHeaderDL();
					ieMacHeaderDL.Decode(frame, cursor, context);
					OptionalPdtchHeader = ieMacHeaderDL;
					return;
				}
				case 5: {
					IeMacHeaderDL ieMacHeaderDL = new IeMacHeaderDL();
					ieMacHeaderDL.Decode(frame, cursor, context);
					OptionalPacchHeader = ieMacHeaderDL;
					return;
				}
				case 6: {
					IeLayer2Header_BCCH iLayer2Header_BCCH = new IeLayer2Header_BCCH();
					iLayer2Header_BCCH.Decode(frame, cursor, context);
					OptionalBcchHeader = iLayer2Header_BCCH;
					return;
				}
				case 7: {
					IeLayer2Header_BCCH iLayer2Header_BCCH = new IeLayer2Header_BCCH();
					iLayer2Header_BCCH.Decode(frame, cursor, context);
					OptionalNBcchHeader = iLayer2Header_BCCH;
					return;
				}
				case 8: {
					IeLayer2Header_BCCH iLayer2Header_BCCH = new IeLayer2Header_BCCH();
					iLayer2Header_BCCH.Decode(frame, cursor, context);
					OptionalEBcchHeader = iLayer2Header_BCCH;
					return;
				}
				case 9: {
					IeLayer2Header_CCCH iLayer2Header_CCCH = new IeLayer2Header_CCCH();
					iLayer2Header_CCCH.Decode(frame, cursor, context);
					OptionalCcchHeader = iLayer2Header_CCCH;
					return;
				}
				case 10: {
					IeLayer2Header_CCCH iLayer2Header_CCCH = new IeLayer2Header_CCCH();
					iLayer2Header_CCCH.Decode(frame, cursor, context);
					OptionalPchHeader = iLayer2Header_CCCH;
					return;
				}
				case 25: {
					IeLayer2Header_SACCH iLayer2Header_SACCH = new IeLayer2Header_SACCH();
					iLayer2Header_SACCH.Decode(frame, cursor, context);
					OptionalSacchHeader = iLayer2Header_SACCH;
					return;
				}
				case 30: {
					IeMacHeaderDL ieMacHeaderDL = new IeMacHeaderDL();
					ieMacHeaderDL.Decode(frame, cursor, context);
					OptionalPpchHeader = ieMacHeaderDL;
					return;
				}
				default:
					return;
			}
		}

		public IeGsmMessageLayer2HeaderDownlink() {
		}
	}
}
