using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTvpA2PrachPreambleVersion2
	{
		private ushort signature;
		private ushort scramblingCode;
		private ushort transmissionCounter;
		private ushort maxNumberOfPreambleRetransmissions;
		private ushort sfn;
		private ushort accessSlot;

		public ushort Signature {
			get {
				return this.signature; }
			internal set {
				this.signature = value; }
		}

		public ushort ScramblingCode {
			get {
				return this.scramblingCode; }
			internal set {
				this.scramblingCode = value;
			}
		}

		public ushort TransmissionCounter {
			get {
				return this.transmissionCounter; }
			internal set {
				this.transmissionCounter = value;
			}
		}

		public ushort MaxNumberOfPreambleRetransmissions {
			get {
				return this.maxNumberOfPreambleRetransmissions;
			}
			internal set {
				this.maxNumberOfPreambleRetransmissions = value;
			}
		}

		public ushort SFN {
			get { return this.sfn; }
			internal set {
				this.sfn = value; }
		}

		public ushort AccessSlot {
			get {
				return this.accessSlot;
			}
			internal set {
				this.accessSlot = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Signature = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TransmissionCounter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MaxNumberOfPreambleRetransmissions = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AccessSlot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}

}
