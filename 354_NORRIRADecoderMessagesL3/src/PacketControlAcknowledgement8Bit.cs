using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 3GPP TS 44.060: Packet Control Acknowledgement (8 bit)
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(6, typeof(GsmGprsMessage))]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsPacketControlAcknowledgement8Bit)]
	[System.ComponentModel.DisplayName("Packet Control Acknowledgement (8-bit)")]
	public class PacketControlAcknowledgement8Bit : GsmGprsMessage
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketControlAcknowledgement8Bit));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new PacketControlAcknowledgement8Bit(identity, data);
		}


		protected PacketControlAcknowledgement8Bit(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		public IeDummyIE Format_8bit{ get; internal set; }

		public byte shortMT{ get; internal set; }

		public TagTN_RRBP OptionalTN_RRBP{ get; internal set; }

		public TagOLD OptionalOLD{ get; internal set; }

		public byte CTRL_ACK{ get; internal set; }

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeDummyIE format = new IeDummyIE();
			format.Decode(frame, cursor, context);
			this.Format_8bit = format;
			this.shortMT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			if ((this.shortMT == 0)) {
				TagTN_RRBP tnRrbp = new TagTN_RRBP();
				tnRrbp.Decode(frame, cursor, context);
				this.OptionalTN_RRBP = tnRrbp;
			}
			else {
				TagOLD old = new TagOLD();
				old.Decode(frame, cursor, context);
				this.OptionalOLD = old;
			}
			this.CTRL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}


		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagTN_RRBP
		{
			public byte TN_RRBP{ get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.TN_RRBP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}


		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagOLD
		{
			public byte longMT{ get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.longMT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
