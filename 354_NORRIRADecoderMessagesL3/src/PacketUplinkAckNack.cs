using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 3GPP TS 44.060: Packet Uplink Ack/Nack
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(9, typeof(GprsRlcMacDownlinkMessage))]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsPacketUplinkAckNack)]
	[System.ComponentModel.DisplayName("Packet Uplink Ack/Nack")]
	public class PacketUplinkAckNack : GprsRlcMacDownlinkMessage
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketUplinkAckNack));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new PacketUplinkAckNack(identity, data);
		}


		protected PacketUplinkAckNack(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		public IePageMode pageMode{ get; internal set; }

		public byte flag1{ get; internal set; }

		public IePacketUplinkAckNack_AddressInformationPart OptionalAddrPart{ get; internal set; }

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IePageMode pageModeIe = new IePageMode();
			pageModeIe.Decode(frame, cursor, context);
			this.pageMode = pageModeIe;
			this.flag1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if ((this.flag1 > 0)) {
				context.AddRangeFaultWarning("flag1", flag1, "[0]", (cursor.BitPosition - 2), (cursor.BitPosition - 1));
			}
			if ((this.flag1 == 0)) {
				IePacketUplinkAckNack_AddressInformationPart addrPart = new IePacketUplinkAckNack_AddressInformationPart();
				addrPart.Decode(frame, cursor, context);
				this.OptionalAddrPart = addrPart;
			}
		}
	}
}
